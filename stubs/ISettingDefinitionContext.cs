// Stand-in for Volo.Abp.Settings, which NuGet does not serve here: the context type alone, as no caller uses its members.
namespace Volo.Abp.Settings
{
    /// <summary>
    /// Where setting definition providers add their settings.
    /// </summary>
    public interface ISettingDefinitionContext
    {
    }
}
