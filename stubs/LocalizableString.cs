// Stand-in for ABP Framework's Volo.Abp.Localization.LocalizableString, which no registry here serves.
using System;

namespace Volo.Abp.Localization;

public class LocalizableString
{
    public Type ResourceType { get; }
    public string Name { get; }

    public LocalizableString(Type resourceType, string name)
    {
        this.ResourceType = resourceType;
        this.Name = name;
    }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }
}
