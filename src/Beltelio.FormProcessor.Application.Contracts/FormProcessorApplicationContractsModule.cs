/*
 * Declares the ABP module for the application contracts layer and lists the modules ABP must load
 * before it. During pre-configuration it runs the DTO extension setup.
 */
using Beltelio.FormModels;
using Volo.Abp.FeatureManagement;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectExtending;
using Volo.Abp.TenantManagement;
using Volo.CmsKit.Public;

namespace Beltelio.FormProcessor
{
    [DependsOn(
        typeof(AbpObjectExtendingModule),
        typeof(AbpTenantManagementApplicationContractsModule),
        typeof(AbpFeatureManagementApplicationContractsModule),
        typeof(FormModelsApplicationContractsModule),
        typeof(CmsKitPublicApplicationContractsModule),
        typeof(FormProcessorDomainSharedModule)
    )]
    public class FormProcessorApplicationContractsModule : AbpModule
    {
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            // ABP calls PreConfigureServices on every module before any ConfigureServices, so this
            // setup runs before services are registered.
            FormProcessorDtoExtensions.Configure();
        }
    }
}
