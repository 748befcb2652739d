/*
 * Builds the signed-in user's ClaimsPrincipal through the base factory and then copies each entry
 * of the account's Roles array into an "appRole" claim on its identity, so role checks can read
 * those claims.
 */
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication.Internal;
using System;
using System.Security.Claims;
using System.Threading.Tasks;

namespace WebUI.Auth
{
    public class CustomAccountFactory : AccountClaimsPrincipalFactory<CustomUserAccount>
    {
        public CustomAccountFactory(IAccessTokenProviderAccessor accessor) : base(accessor) { }

        public async override ValueTask<ClaimsPrincipal> CreateUserAsync(CustomUserAccount account, RemoteAuthenticationUserOptions options)
        {
            var user = await base.CreateUserAsync(account, options);

            // Anonymous users get the base principal unchanged, because roles are added only when
            // the identity is authenticated.
            if (user.Identity.IsAuthenticated)
            {
                var identity = (ClaimsIdentity)user.Identity;

                foreach (var role in account.Roles)
                {
                    identity.AddClaim(new Claim("appRole", role));
                }
            }

            return user;
        }

    }
}
