// Stand-in for ABP Framework's Volo.Abp.Threading.OneTimeRunner, which no registry here serves.
using System;

namespace Volo.Abp.Threading;

public class OneTimeRunner
{
    private readonly object _lock = new();
    private volatile bool _done;

    public void Run(Action action)
    {
        if (_done)
        {
            return;
        }

        lock (_lock)
        {
            if (!_done)
            {
                action();
                _done = true;
            }
        }
    }
}
