/*
 * Empty module, so loading it configures nothing.
 */
using Volo.Abp.Modularity;

namespace Beltelio.FormProcessor;

public class FormProcessorDomainSharedModule : AbpModule
{
}
