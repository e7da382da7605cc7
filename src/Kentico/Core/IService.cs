namespace Kentico.Core
{
    /// <summary>
    /// Marks a service of the site.
    /// </summary>
    public interface IService
    {
    }
}
