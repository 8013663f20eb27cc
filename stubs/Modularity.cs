// Stand-in for ABP Framework's Volo.Abp.Modularity, which no registry here serves: only what this project uses.
using System;

namespace Volo.Abp.Modularity;

public abstract class AbpModule
{
    public virtual void PreConfigureServices(ServiceConfigurationContext context)
    {
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class DependsOnAttribute : Attribute
{
    public Type[] DependedTypes { get; }

    public DependsOnAttribute(params Type[] dependedTypes)
    {
        this.DependedTypes = dependedTypes;
    }
}

public class ServiceConfigurationContext
{
}
