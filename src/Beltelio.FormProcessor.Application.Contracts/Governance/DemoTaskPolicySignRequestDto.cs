/*
 * Describes a policy signing request: a required config id and allow list, an optional require
 * list and an optional call limit.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Beltelio.FormProcessor.Governance;

/// <summary>
/// Both Newtonsoft.Json and System.Text.Json are told to reject unknown JSON members, so a payload
/// with an extra or misspelled property fails to deserialize instead of being dropped.
/// </summary>
[JsonObject(MissingMemberHandling = MissingMemberHandling.Error)]
[JsonUnmappedMemberHandling(JsonUnmappedMemberHandling.Disallow)]
public class DemoTaskPolicySignRequestDto
{
    [Required]
    [JsonPropertyName("configId")]
    public string ConfigId { get; set; } = string.Empty;

    [Required]
    [JsonPropertyName("allow")]
    public List<string> Allow { get; set; } = new();

    [JsonPropertyName("require")]
    public List<string>? Require { get; set; }

    [JsonPropertyName("maxModelCalls")]
    public int? MaxModelCalls { get; set; }
}
