// Stand-in for the sign-in service, which is not rebuilt here. Its users are the list under
// SignIn:Users in the settings (user id -> user name). "Authorization: Bearer <user id>" signs a
// request in as that user when the id is in the list; any other request stays anonymous.
using System;
using System.Security.Claims;
using System.Text.Encodings.Web;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace SignIn
{
    /// <summary>
    /// The users known to the sign-in service, read from the settings.
    /// </summary>
    public class SignInUsers
    {
        private readonly IConfiguration _configuration;

        /// <summary>
        /// Reads the users from the SignIn:Users section of the settings.
        /// </summary>
        public SignInUsers(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        /// <summary>
        /// The user name of a listed user, or null when the id is not in the list.
        /// </summary>
        public string FindUserName(Guid userId)
        {
            return _configuration["SignIn:Users:" + userId];
        }
    }

    /// <summary>
    /// Signs a request in as the listed user whose id is its bearer token.
    /// </summary>
    public class SignInHandler : AuthenticationHandler<AuthenticationSchemeOptions>
    {
        /// <summary>
        /// 认证方案名
        /// </summary>
        public const string SchemeName = "SignIn";

        private readonly SignInUsers _users;

        /// <summary>
        /// Creates the handler over the user list.
        /// </summary>
        public SignInHandler(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger, UrlEncoder encoder, SignInUsers users)
            : base(options, logger, encoder)
        {
            _users = users;
        }

        /// <inheritdoc />
        protected override Task<AuthenticateResult> HandleAuthenticateAsync()
        {
            var header = Request.Headers.Authorization.ToString();
            if (!header.StartsWith("Bearer ") || !Guid.TryParse(header.Substring("Bearer ".Length), out var userId))
            {
                return Task.FromResult(AuthenticateResult.NoResult());
            }

            var userName = _users.FindUserName(userId);
            if (userName == null)
            {
                return Task.FromResult(AuthenticateResult.NoResult());
            }

            var identity = new ClaimsIdentity(
                new[] { new Claim(ClaimTypes.NameIdentifier, userId.ToString()), new Claim(ClaimTypes.Name, userName) },
                SchemeName);
            return Task.FromResult(AuthenticateResult.Success(new AuthenticationTicket(new ClaimsPrincipal(identity), SchemeName)));
        }
    }

    /// <summary>
    /// Adds the sign-in stand-in to a host.
    /// </summary>
    public static class SignInServiceCollectionExtensions
    {
        /// <summary>
        /// Registers the user list and makes the sign-in scheme the default authentication scheme.
        /// </summary>
        public static IServiceCollection AddSignIn(this IServiceCollection services)
        {
            services.AddSingleton<SignInUsers>();
            services.AddAuthentication(SignInHandler.SchemeName)
                .AddScheme<AuthenticationSchemeOptions, SignInHandler>(SignInHandler.SchemeName, null);
            return services;
        }
    }
}
