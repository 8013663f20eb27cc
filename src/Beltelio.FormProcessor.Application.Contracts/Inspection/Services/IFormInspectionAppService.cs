/*
 * Declares an export that builds a FormModelInspectionDto of forms and questions for the given
 * form id, with cancellation support.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Beltelio.FormProcessor.Inspection.Dtos;
using Volo.Abp.Application.Services;

namespace Beltelio.FormProcessor.Inspection.Services;

public interface IFormInspectionAppService : IApplicationService
{
    Task<FormModelInspectionDto> ExportFormInspectionAsync(Guid formId, CancellationToken cancellationToken = default);
}
