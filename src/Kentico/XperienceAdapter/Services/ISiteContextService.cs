namespace Kentico.XperienceAdapter.Services
{
    /// <summary>
    /// Allows retrieving information about current site context.
    /// </summary>
    public interface ISiteContextService
    {
        /// <summary>
        /// Gets whether the current request is in preview mode.
        /// </summary>
        bool IsPreviewEnabled { get; }
    }
}
