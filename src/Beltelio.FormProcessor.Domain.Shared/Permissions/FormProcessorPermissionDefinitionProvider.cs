/*
 * Registers the FormProcessor permission group with ABP's permission system; the L helper builds
 * localizable strings from FormProcessorResource keys.
 */
using Beltelio.FormProcessor.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Beltelio.FormProcessor.Permissions;

public class FormProcessorPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        context.AddGroup(FormProcessorPermissions.GroupName);
    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<FormProcessorResource>(name);
    }
}
