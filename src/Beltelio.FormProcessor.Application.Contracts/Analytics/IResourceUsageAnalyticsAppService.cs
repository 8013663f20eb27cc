/*
 * Declares an application service that returns usage counts keyed by string, each as a pair of
 * longs, taking a forceReload flag and a cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Volo.Abp.Application.Services;

namespace Beltelio.FormProcessor.Analytics;

public interface IResourceUsageAnalyticsAppService : IApplicationService
{
    Task<IDictionary<string, Tuple<long, long>>> CountUsageAsync(
        bool forceReload = false,
        CancellationToken cancellationToken = default);
}
