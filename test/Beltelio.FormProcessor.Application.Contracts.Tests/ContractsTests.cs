using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Beltelio.FormProcessor.Governance;
using Beltelio.FormProcessor.Inspection.Dtos;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Modularity;
using Xunit;

namespace Beltelio.FormProcessor;

public class ContractsTests
{
    private static void Load(Type moduleType, List<Type> loaded)
    {
        Assert.True(typeof(AbpModule).IsAssignableFrom(moduleType), moduleType.Name);
        foreach (var dependency in moduleType.GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? [])
        {
            Load(dependency, loaded);
        }

        if (!loaded.Contains(moduleType))
        {
            loaded.Add(moduleType);
        }
    }

    [Fact]
    public void Contracts_module_loads_its_dependency_chain_dependencies_first()
    {
        var loaded = new List<Type>();
        Load(typeof(FormProcessorApplicationContractsModule), loaded);
        foreach (var type in loaded)
        {
            ((AbpModule)Activator.CreateInstance(type)!).PreConfigureServices(new ServiceConfigurationContext());
        }

        Assert.Equal(7, loaded.Count);
        Assert.Contains(typeof(FormProcessorDomainSharedModule), loaded);
        Assert.Equal(typeof(FormProcessorApplicationContractsModule), loaded[^1]);
    }

    [Fact]
    public void Permission_providers_of_the_module_assemblies_define_the_FormProcessor_group()
    {
        var context = new PermissionDefinitionContext();
        var providers = typeof(FormProcessorDomainSharedModule).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(PermissionDefinitionProvider)));
        foreach (var provider in providers)
        {
            ((PermissionDefinitionProvider)Activator.CreateInstance(provider)!).Define(context);
        }

        Assert.Equal(["FormProcessor"], context.Groups);
    }

    [Fact]
    public void Sign_request_binds_good_input_and_refuses_unknown_members_and_empty_configId()
    {
        var request = JsonSerializer.Deserialize<DemoTaskPolicySignRequestDto>(
            """{"configId":"c1","allow":["a","b"],"require":["r"],"maxModelCalls":3}""")!;
        Validator.ValidateObject(request, new ValidationContext(request), true);
        Assert.Equal(("c1", 2, "r", 3), (request.ConfigId, request.Allow.Count, request.Require![0], request.MaxModelCalls));

        const string extra = """{"configId":"c1","allow":[],"extra":1}""";
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<DemoTaskPolicySignRequestDto>(extra));
        Assert.Throws<Newtonsoft.Json.JsonSerializationException>(
            () => Newtonsoft.Json.JsonConvert.DeserializeObject<DemoTaskPolicySignRequestDto>(extra));

        var empty = JsonSerializer.Deserialize<DemoTaskPolicySignRequestDto>("""{"configId":"","allow":[]}""")!;
        Assert.Throws<ValidationException>(() => Validator.ValidateObject(empty, new ValidationContext(empty), true));
    }

    [Fact]
    public void Inspection_export_serializes_with_its_nested_content()
    {
        var form = new FormCompositionDto(Guid.NewGuid(), "visitor") { Version = 2 };
        form.ResourceDictionary.Resources.Add(new LanguageResourceDto("en") { Values = { ["title"] = "Visitor" } });
        form.QuestionVariables.Add(new QuestionVariableDto(Guid.NewGuid(), "email"));
        var question = new QuestionCompositionDto("q1", 1, "email", "E-mail") { InputElement = new InputElementDto(4) };
        question.Fields["address"] = Tuple.Create("text", new InputElementDto(1) { Required = true });
        var export = new FormModelInspectionDto { Forms = { form }, Questions = { question } };

        var json = JsonDocument.Parse(JsonSerializer.Serialize(export)).RootElement;

        var formJson = json.GetProperty("Forms")[0];
        Assert.Equal("Visitor", formJson.GetProperty("ResourceDictionary").GetProperty("Resources")[0]
            .GetProperty("Values").GetProperty("title").GetString());
        Assert.Equal("email", formJson.GetProperty("QuestionVariables")[0].GetProperty("Name").GetString());
        var questionJson = json.GetProperty("Questions")[0];
        Assert.Equal(4, questionJson.GetProperty("InputElement").GetProperty("InputType").GetInt32());
        Assert.True(questionJson.GetProperty("Fields").GetProperty("address").GetProperty("Item2")
            .GetProperty("Required").GetBoolean());
    }
}
