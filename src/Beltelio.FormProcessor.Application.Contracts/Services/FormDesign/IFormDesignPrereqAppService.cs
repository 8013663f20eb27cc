/*
 * Declares one asynchronous operation, EnsureVisitorBaseFormAsync, which takes only a cancellation
 * token and returns no result.
 */
using System.Threading;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Beltelio.FormProcessor.Services.FormDesign;

public interface IFormDesignPrereqAppService : IApplicationService
{
    Task EnsureVisitorBaseFormAsync(CancellationToken cancellationToken);
}
