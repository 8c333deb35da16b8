/*
 * Identity that NullLogon returns: it holds a numeric id and a name, and always reports itself as
 * authenticated with a fixed type string.
 */
using System.Security.Principal;

namespace cyteTra.Security.Null
{
	public class NullIdentity : IIdentity
	{
		private int _id;

		private string _name;
	
		public NullIdentity(int id, string name)
		{
			this._id = id;
			this._name = name;
		}

		public string AuthenticationType 
		{
			get
			{
				return "NullAuthenticate";
			}
		}
			
		public bool IsAuthenticated 
		{
			get
			{
				return true;
			}
		}
		
		public string Name 
		{
			get
			{
				return _name;
			}
		}
	}
}
