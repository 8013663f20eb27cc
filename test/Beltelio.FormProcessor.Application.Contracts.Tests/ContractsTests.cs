/*
 * Checks the host helpers end to end: module load order, the permission groups found in the loaded
 * assemblies, sign request binding and its refusals, and that an inspection export serializes its
 * nested content with System.Text.Json defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json;
using Beltelio.FormProcessor.Governance;
using Beltelio.FormProcessor.Inspection.Dtos;
using Xunit;

namespace Beltelio.FormProcessor;

public class ContractsTests
{
    [Fact]
    public void Contracts_module_loads_its_dependency_chain_dependencies_first()
    {
        var loaded = FormProcessorHost.LoadModules(typeof(FormProcessorApplicationContractsModule))
            .Select(module => module.GetType()).ToList();

        // Seven types are the contracts module plus every module reachable through DependsOn, each
        // counted once.
        Assert.Equal(7, loaded.Count);
        Assert.Contains(typeof(FormProcessorDomainSharedModule), loaded);
        // The contracts module comes last because AddWithDependencies adds a module only after all
        // of its dependencies.
        Assert.Equal(typeof(FormProcessorApplicationContractsModule), loaded[^1]);
    }

    [Fact]
    public void Permission_providers_of_the_module_assemblies_define_the_FormProcessor_group()
    {
        var modules = FormProcessorHost.LoadModules(typeof(FormProcessorApplicationContractsModule));

        // Exactly one name comes back, so the providers in these assemblies add FormProcessor once
        // and nothing else.
        Assert.Equal(["FormProcessor"], FormProcessorHost.DefinePermissions(modules));
    }

    [Fact]
    public void Sign_request_binds_good_input_and_refuses_unknown_members_and_empty_configId()
    {
        var request = FormProcessorHost.BindSignRequest(
            """{"configId":"c1","allow":["a","b"],"require":["r"],"maxModelCalls":3}""");
        // Compares four values at once as a tuple: configId c1, an allow count of 2, the first
        // require entry r, and maxModelCalls 3.
        Assert.Equal(("c1", 2, "r", 3), (request.ConfigId, request.Allow.Count, request.Require![0], request.MaxModelCalls));

        const string extra = """{"configId":"c1","allow":[],"extra":1}""";
        // The unknown extra member is refused here by System.Text.Json and in the next assertion
        // by Newtonsoft.Json as well, so both serializers keep the same rule.
        Assert.Throws<JsonException>(() => FormProcessorHost.BindSignRequest(extra));
        Assert.Throws<Newtonsoft.Json.JsonSerializationException>(
            () => Newtonsoft.Json.JsonConvert.DeserializeObject<DemoTaskPolicySignRequestDto>(extra));

        // configId is present but empty, so the JSON binds and the request then fails in Validator
        // instead.
        Assert.Throws<ValidationException>(() => FormProcessorHost.BindSignRequest("""{"configId":"","allow":[]}"""));
    }

    [Fact]
    public void Inspection_export_serializes_with_its_nested_content()
    {
        var form = new FormCompositionDto(Guid.NewGuid(), "visitor") { Version = 2 };
        form.ResourceDictionary.Resources.Add(new LanguageResourceDto("en") { Values = { ["title"] = "Visitor" } });
        form.QuestionVariables.Add(new QuestionVariableDto(Guid.NewGuid(), "email"));
        var question = new QuestionCompositionDto("q1", 1, "email", "E-mail") { InputElement = new InputElementDto(4) };
        // Fields values are tuples, which serialize as Item1 and Item2.
        question.Fields["address"] = Tuple.Create("text", new InputElementDto(1) { Required = true });
        var export = new FormModelInspectionDto { Forms = { form }, Questions = { question } };

        // Parses the output so it can be inspected by property name, and since no naming policy is
        // set, names keep their C# casing.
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
