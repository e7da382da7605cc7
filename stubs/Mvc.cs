// Stand-in for the host CMS (Kentico Xperience 13): the per-request features of its MVC integration,
// of which only preview mode is here. Preview is off for a request unless the host's part turns it on.
using Microsoft.AspNetCore.Http;

using Kentico.Web.Mvc;

namespace Kentico.Web.Mvc
{
    /// <summary>The host's features of one request.</summary>
    public sealed class KenticoFeatures
    {
        internal KenticoFeatures(HttpContext context)
        {
            Context = context;
        }


        internal HttpContext Context { get; }
    }


    public static class HttpContextExtensions
    {
        /// <summary>Gives the host's features of the request.</summary>
        public static KenticoFeatures Kentico(this HttpContext context)
        {
            return new KenticoFeatures(context);
        }
    }
}

namespace Kentico.Content.Web.Mvc
{
    /// <summary>Preview mode of one request.</summary>
    public sealed class PreviewFeature
    {
        /// <summary>Whether the request is in preview mode.</summary>
        public bool Enabled { get; set; }
    }


    public static class PreviewFeatureExtensions
    {
        /// <summary>Gives the preview mode of the request, kept with the request.</summary>
        public static PreviewFeature Preview(this KenticoFeatures features)
        {
            var preview = features.Context.Features.Get<PreviewFeature>();
            if (preview == null)
            {
                preview = new PreviewFeature();
                features.Context.Features.Set(preview);
            }
            return preview;
        }
    }
}
