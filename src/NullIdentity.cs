using System.Security.Principal;

namespace cyteTra.Security.Null
{
	public class NullIdentity : IIdentity
	{
		private int _id;

		private string _name;
	
		public NullIdentity(int _id, string _name)
		{
			this._id = _id;
			this._name = _name;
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
