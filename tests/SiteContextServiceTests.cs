/*
 * Checks that the service reads preview mode from whichever request the accessor holds when it is
 * asked, and that it rejects a null accessor by parameter name.
 */
using System;

using Kentico.Content.Web.Mvc;
using Kentico.Web.Mvc;
using Kentico.XperienceAdapter.Services;
using Microsoft.AspNetCore.Http;

using Xunit;

namespace DalviroConsumer.Tests
{
    public class SiteContextServiceTests
    {
        [Fact]
        public void IsPreviewEnabledFollowsTheCurrentRequest()
        {
            var previewRequest = new DefaultHttpContext();
            previewRequest.Kentico().Preview().Enabled = true;
            var liveRequest = new DefaultHttpContext();
            var accessor = new HttpContextAccessor();
            ISiteContextService service = new SiteContextService(accessor);

            // The same service instance is read after each swap, so a value taken once at
            // construction would fail one of the two asserts.
            accessor.HttpContext = previewRequest;
            Assert.True(service.IsPreviewEnabled);
            accessor.HttpContext = liveRequest;
            Assert.False(service.IsPreviewEnabled);
        }


        [Fact]
        public void ConstructorThrowsForNullAccessor()
        {
            var exception = Assert.Throws<ArgumentNullException>(() => new SiteContextService(null));
            Assert.Equal("httpContextAccessor", exception.ParamName);
        }
    }
}
