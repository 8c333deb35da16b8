/*
 * Grants every authorization request: Authorize returns true for any principal and context,
 * including null ones.
 */
using System.Security.Principal;
using cyteTra.Common;
using cyteTra.Configuration;
using cyteTra.Security;

namespace cyteTra.Security.Null
{
	public class NullAuthorizationProvider : ConfigurationProvider, cyteTra.Security.IAuthorizationProvider
	{
		#region ConfigurationProviderBase members
		private SecurityConfigurationView securityConfigurationView;

		public override void Initialize(ConfigurationView configurationView)
		{
			// The view is checked for null and for the expected type before the cast below is
			// made.
			ArgumentValidation.CheckForNullReference(configurationView,"configurationView");
			ArgumentValidation.CheckExpectedType(configurationView, typeof(SecurityConfigurationView));
			
			securityConfigurationView = (SecurityConfigurationView) configurationView;
		}
		#endregion
		
		public bool Authorize(IPrincipal principal, string context)
		{
			return true;
		}

	}
}
