/*
 * Runs the Null authentication and authorization providers from the command line. The first two
 * arguments are checked as a name and password. Only if that succeeds is the identity wrapped in a
 * role-less principal and checked against the third argument as a context.
 */
using System;
using System.Diagnostics;
using System.Security.Principal;

namespace cyteTra.Security.Null.Example
{
	public class Program
	{
		public static void Main(string[] args)
		{
			// Makes Trace output visible on the console next to the printed results.
			Trace.Listeners.Add(new ConsoleTraceListener());
			NullAuthenticationProvider authentication = new NullAuthenticationProvider();
			NullAuthorizationProvider authorization = new NullAuthorizationProvider();
			authentication.Initialize(new SecurityConfigurationView());
			authorization.Initialize(new SecurityConfigurationView());
			IIdentity identity;
			if (!authentication.Authenticate(new NamePasswordCredential(args[0], args[1]), out identity))
			{
				Console.WriteLine("'" + args[0] + "' was not authenticated");
				return;
			}
			Console.WriteLine(identity.Name + " is authenticated by " + identity.AuthenticationType);
			bool authorized = authorization.Authorize(new GenericPrincipal(identity, null), args[2]);
			Console.WriteLine(identity.Name + (authorized ? " is" : " is not") + " authorized for " + args[2]);
		}
	}
}
