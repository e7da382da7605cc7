using System;
using Microsoft.AspNetCore.Http;

using Kentico.Content.Web.Mvc;
using Kentico.Core;
using Kentico.Web.Mvc;

namespace Kentico.XperienceAdapter.Services
{
    /// <summary>
    /// Allows retrieving information about current site context.
    /// </summary>
    public class SiteContextService : ISiteContextService, IService
    {
        /// <summary>
        /// Gets whether the current request is in preview mode.
        /// </summary>
        public bool IsPreviewEnabled => HttpContextAccessor.HttpContext.Kentico().Preview().Enabled;

        /// <summary>
        /// The accessor is read on every evaluation of IsPreviewEnabled, so the value follows the
        /// current request. Its HttpContext is null outside a request, so read the property only
        /// while handling one.
        /// </summary>
        private IHttpContextAccessor HttpContextAccessor { get; }
        

        /// <summary>
        /// Creates a new instance of the <see cref="SiteContextService"/> class.
        /// </summary>
        /// <param name="httpContextAccessor">Provides access to the current <see cref="HttpContext"/>.</param>
        /// <exception cref="ArgumentNullException">Thrown when any of the parameters is <c>null</c>.</exception>
        public SiteContextService(IHttpContextAccessor httpContextAccessor)
        {
            // This check fails at construction, before the accessor is ever dereferenced.
            HttpContextAccessor = httpContextAccessor ?? throw new ArgumentNullException(nameof(httpContextAccessor));
        }
    }
}
