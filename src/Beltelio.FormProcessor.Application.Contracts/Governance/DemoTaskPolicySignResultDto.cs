/*
 * Holds the result of policy signing: payload and signature strings plus a key id, all under
 * camelCase JSON names.
 */
using System.Text.Json.Serialization;

namespace Beltelio.FormProcessor.Governance;

public class DemoTaskPolicySignResultDto
{
    [JsonPropertyName("payload")]
    public string Payload { get; set; } = string.Empty;

    [JsonPropertyName("signature")]
    public string Signature { get; set; } = string.Empty;

    [JsonPropertyName("keyId")]
    public string KeyId { get; set; } = string.Empty;
}
