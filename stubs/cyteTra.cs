// Stand-in for the cyteTra framework, the host that loads the Null providers: only the members that they and the example call.
using System;
using System.Diagnostics;
using System.Security.Principal;
using cyteTra.Configuration;

namespace cyteTra.Configuration
{
	public class ConfigurationView
	{
	}

	public abstract class ConfigurationProvider
	{
		public abstract void Initialize(ConfigurationView configurationView);
	}
}

namespace cyteTra.Common
{
	public class ArgumentValidation
	{
		public static void CheckForNullReference(object variable, string variableName)
		{
			if (variable == null)
			{
				throw new ArgumentNullException(variableName);
			}
		}

		public static void CheckExpectedType(object variable, Type type)
		{
			if (!type.IsInstanceOfType(variable))
			{
				throw new ArgumentException("Expected a " + type.Name, "variable");
			}
		}
	}
}

namespace cyteTra.Security
{
	public interface IAuthenticationProvider
	{
		bool Authenticate(object credentials, out IIdentity identity);
	}

	public interface IAuthorizationProvider
	{
		bool Authorize(IPrincipal principal, string context);
	}

	public class NamePasswordCredential
	{
		public NamePasswordCredential(string name, string password)
		{
			Name = name;
			Password = password;
		}

		public string Name { get; set; }

		public string Password { get; set; }
	}

	public class SecurityConfigurationView : ConfigurationView
	{
	}
}

namespace cyteTra.Security.Instrumentation
{
	public class SecurityAuthenticationCheckEvent
	{
		public static void Fire(string userName)
		{
			Trace.WriteLine("SecurityAuthenticationCheckEvent: " + userName);
		}
	}

	public class SecurityAuthenticationFailedEvent
	{
		public static void Fire(string userName)
		{
			Trace.WriteLine("SecurityAuthenticationFailedEvent: " + userName);
		}
	}
}
