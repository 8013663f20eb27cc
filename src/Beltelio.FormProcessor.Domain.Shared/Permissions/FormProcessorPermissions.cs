/*
 * Holds the permission group name that the definition provider registers.
 */
namespace Beltelio.FormProcessor.Permissions;

public static class FormProcessorPermissions
{
    public const string GroupName = "FormProcessor";
}
