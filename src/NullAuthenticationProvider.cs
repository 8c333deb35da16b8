/*
 * Authenticates name/password credentials through NullLogon, firing an audit event before each
 * attempt and a failure event when no identity comes back.
 */
using System.Security.Principal;
using cyteTra.Configuration;
using cyteTra.Security;
using cyteTra.Security.Instrumentation;

namespace cyteTra.Security.Null
{
	public class NullAuthenticationProvider : ConfigurationProvider, cyteTra.Security.IAuthenticationProvider
	{
		public NullAuthenticationProvider():base()
		{
		}
		
		public override void Initialize(ConfigurationView configurationView)
		{
			// do nothing
		}

		public bool Authenticate(object credentials, out IIdentity identity)
		{
			// identity stays null on every false return.
			identity=null;
			NamePasswordCredential namePasswordCredential=credentials as NamePasswordCredential;
			// Any other credential type, or an empty name, returns false without firing either
			// event.
			if (namePasswordCredential!=null && namePasswordCredential.Name.Length > 0)
			{
				SecurityAuthenticationCheckEvent.Fire(namePasswordCredential.Name);
				identity = NullLogon.Login(namePasswordCredential.Name, namePasswordCredential.Password);
				if (identity!=null)
				{
					return true;
				}
				SecurityAuthenticationFailedEvent.Fire(namePasswordCredential.Name);
			}
			return false;
		}
	}
}
