// Stand-in for the package Volo.Abp.VirtualFileSystem, which the package registry here does not serve.
using System.Collections.Generic;
using System.Reflection;

namespace Volo.Abp.VirtualFileSystem;

public class VirtualFileSetList : List<Assembly>
{
    public void AddEmbedded<T>()
    {
        Add(typeof(T).Assembly);
    }
}

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}
