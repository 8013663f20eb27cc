/*
 * Builds the module list by walking DependsOn attributes from a startup module, with dependencies
 * first, then creates each module and runs its PreConfigureServices. DefinePermissions scans the
 * loaded modules' assemblies for permission providers and collects the group names they add.
 * BindSignRequest turns JSON into a sign request and validates it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Beltelio.FormProcessor.Governance;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Modularity;

namespace Beltelio.FormProcessor;

// Does the ABP host's part for these contracts: loads the modules, defines the permissions, binds a sign request.
public static class FormProcessorHost
{
    public static List<AbpModule> LoadModules(Type startupModuleType)
    {
        var types = new List<Type>();
        // Types land in dependency order, and a module reached through two paths is added only
        // once, at its first position.
        AddWithDependencies(startupModuleType, types);
        var modules = types.Select(type => (AbpModule)Activator.CreateInstance(type)!).ToList();
        foreach (var module in modules)
        {
            // Each module gets its own new, empty context, so nothing set in one call is visible
            // to the next.
            module.PreConfigureServices(new ServiceConfigurationContext());
        }

        return modules;
    }

    public static List<string> DefinePermissions(IEnumerable<AbpModule> modules)
    {
        var context = new PermissionDefinitionContext();
        // Distinct keeps a provider from running twice when several modules share an assembly, and
        // every non-abstract provider subclass in those assemblies runs, whether or not a module
        // refers to it.
        var providers = modules.Select(module => module.GetType().Assembly).Distinct()
            .SelectMany(assembly => assembly.GetTypes())
            .Where(type => !type.IsAbstract && type.IsSubclassOf(typeof(PermissionDefinitionProvider)));
        foreach (var provider in providers)
        {
            ((PermissionDefinitionProvider)Activator.CreateInstance(provider)!).Define(context);
        }

        // Names come back in the order the providers added them, with duplicates kept.
        return context.Groups;
    }

    public static DemoTaskPolicySignRequestDto BindSignRequest(string json)
    {
        var request = JsonSerializer.Deserialize<DemoTaskPolicySignRequestDto>(json)
            ?? throw new JsonException("The request is empty.");
        // Checks every validation attribute on the properties, not only Required, and throws
        // ValidationException at the first failure.
        Validator.ValidateObject(request, new ValidationContext(request), validateAllProperties: true);
        return request;
    }

    private static void AddWithDependencies(Type moduleType, List<Type> types)
    {
        // Recursing before adding puts each dependency ahead of its module, so if A depends on B
        // and B depends on C, the list is C, B, A.
        foreach (var dependency in moduleType.GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? [])
        {
            AddWithDependencies(dependency, types);
        }

        if (!types.Contains(moduleType))
        {
            types.Add(moduleType);
        }
    }
}
