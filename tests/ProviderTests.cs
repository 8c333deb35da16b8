/*
 * xUnit facts that pin down the Null providers' behaviour. Authentication should succeed with a
 * NullIdentity for a named credential, and fail with a null identity for an empty name or for a
 * non-credential object. Authorization should reject null and plain configuration views, then
 * allow a request.
 */
using System;
using System.Security.Principal;
using cyteTra.Configuration;
using Xunit;

namespace cyteTra.Security.Null.Tests
{
	public class ProviderTests
	{
		[Fact]
		public void AuthenticateSignsInNamedUsersOnly()
		{
			NullAuthenticationProvider provider = new NullAuthenticationProvider();
			IIdentity identity;
			Assert.True(provider.Authenticate(new NamePasswordCredential("alice", "secret"), out identity));
			Assert.IsType<NullIdentity>(identity);
			Assert.Equal("alice", identity.Name);
			// Starting at -1 lets the assertion show that Login wrote a positive id back through
			// the ref argument.
			int id = -1;
			NullLogon.Login("alice", "secret", ref id);
			Assert.True(id > 0);
			Assert.False(provider.Authenticate(new NamePasswordCredential("", "secret"), out identity));
			Assert.Null(identity);
			Assert.False(provider.Authenticate("alice", out identity));
			Assert.Null(identity);
		}

		[Fact]
		public void AuthorizeAllowsAllOnceGivenSecurityView()
		{
			NullAuthorizationProvider provider = new NullAuthorizationProvider();
			Assert.Throws<ArgumentNullException>(() => provider.Initialize(null));
			Assert.Throws<ArgumentException>(() => provider.Initialize(new ConfigurationView()));
			provider.Initialize(new SecurityConfigurationView());
			Assert.True(provider.Authorize(new GenericPrincipal(new GenericIdentity("bob"), null), "orders"));
		}
	}
}
