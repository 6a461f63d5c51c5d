// Stand-in for the package Volo.Abp.Localization, which the package registry here does not serve.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Volo.Abp.Localization;

[AttributeUsage(AttributeTargets.Class)]
public class LocalizationResourceNameAttribute : Attribute
{
    public string Name { get; }

    public LocalizationResourceNameAttribute(string name)
    {
        Name = name;
    }
}

public class LocalizationResource
{
    public Type ResourceType { get; }
    public string ResourceName { get; }
    public string DefaultCultureName { get; }
    public List<Type> BaseResourceTypes { get; } = new();

    public LocalizationResource(Type resourceType, string defaultCultureName)
    {
        ResourceType = resourceType;
        // Without the attribute this stub gives null, while ABP falls back to the type's full
        // name.
        ResourceName = resourceType.GetCustomAttribute<LocalizationResourceNameAttribute>()?.Name;
        DefaultCultureName = defaultCultureName;
    }

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
        Add(typeof(TResource), resource);
        return resource;
    }

    public LocalizationResource Get<TResource>()
    {
        return this[typeof(TResource)];
    }
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}
