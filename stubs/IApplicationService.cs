// Stand-in for ABP Framework's Volo.Abp.Application.Services.IApplicationService, which no registry here serves.
namespace Volo.Abp.Application.Services;

public interface IApplicationService
{
}
