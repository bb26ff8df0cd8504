// Stand-in for ABP's Volo.Abp.Data package, which is not served here.
using System;

namespace Volo.Abp.Data;

/// <summary>
/// Names the connection string that a DbContext reads from ConnectionStrings in configuration.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
public class ConnectionStringNameAttribute : Attribute
{
    public string Name { get; }

    public ConnectionStringNameAttribute(string name)
    {
        Name = name;
    }
}
