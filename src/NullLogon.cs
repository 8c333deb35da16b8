/*
 * Logs in any user name without checking the password, numbering logins from a static counter.
 */
using System;
using System.Security.Principal;
using cyteTra.Security.Instrumentation;

namespace cyteTra.Security.Null
{
	public class NullLogon
	{
		static int counter;
		public static IIdentity Login(String name, String password)
		{
			int id=-1;
			return Login(name, password, ref id);
		}              	

		public static IIdentity Login(String userName, String password, ref int id)
		{
			// The counter starts at zero, so the first login gets id 1.
			counter++;		
			id=counter;
			return new NullIdentity(counter, userName);
		}
	}
}
