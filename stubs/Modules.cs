// Stand-ins for the ABP Framework, CmsKit and FormModels modules that the contracts module depends on,
// which no registry here serves: plain modules with nothing to configure.
using Volo.Abp.Modularity;

namespace Volo.Abp.ObjectExtending
{
    /// <summary>
    /// Unlike ABP's modules, these stubs declare no DependsOn.
    /// </summary>
    public class AbpObjectExtendingModule : AbpModule
    {
    }
}

namespace Volo.Abp.TenantManagement
{
    public class AbpTenantManagementApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.FeatureManagement
{
    public class AbpFeatureManagementApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.CmsKit.Public
{
    public class CmsKitPublicApplicationContractsModule : AbpModule
    {
    }
}

namespace Beltelio.FormModels
{
    public class FormModelsApplicationContractsModule : AbpModule
    {
    }
}
