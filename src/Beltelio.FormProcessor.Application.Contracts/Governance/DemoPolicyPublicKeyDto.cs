/*
 * Holds a key id and a Base64 public key under camelCase JSON names; both default to empty
 * strings.
 */
using System.Text.Json.Serialization;

namespace Beltelio.FormProcessor.Governance;

public class DemoPolicyPublicKeyDto
{
    [JsonPropertyName("keyId")]
    public string KeyId { get; set; } = string.Empty;

    [JsonPropertyName("publicKeyBase64")]
    public string PublicKeyBase64 { get; set; } = string.Empty;
}
