/*
 * Declares two operations: signing a task policy request into a payload, signature and key id, and
 * listing the public keys with their key ids.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Beltelio.FormProcessor.Governance;

public interface IDemoTaskPolicySigningAppService : IApplicationService
{
    Task<DemoTaskPolicySignResultDto> SignAsync(DemoTaskPolicySignRequestDto input);
    Task<List<DemoPolicyPublicKeyDto>> GetPublicKeysAsync();
}
