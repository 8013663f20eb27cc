// Stand-in for ABP Framework's Volo.Abp.Authorization.Permissions, which no registry here serves:
// the provider base, and the host's context that records the groups added to it.
using System.Collections.Generic;

namespace Volo.Abp.Authorization.Permissions;

public abstract class PermissionDefinitionProvider
{
    public abstract void Define(IPermissionDefinitionContext context);
}

public interface IPermissionDefinitionContext
{
    void AddGroup(string name);
}

public class PermissionDefinitionContext : IPermissionDefinitionContext
{
    public List<string> Groups { get; } = new();

    public void AddGroup(string name)
    {
        // Keeps duplicates; ABP's AddGroup throws on them.
        Groups.Add(name);
    }
}
