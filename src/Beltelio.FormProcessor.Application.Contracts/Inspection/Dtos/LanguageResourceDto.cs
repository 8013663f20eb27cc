/*
 * Maps string keys to string values for one language code; the code is fixed and the dictionary
 * starts empty.
 */
using System.Collections.Generic;

namespace Beltelio.FormProcessor.Inspection.Dtos;

public class LanguageResourceDto
{
    public string Code { get; }
    public Dictionary<string, string> Values { get; }

    public LanguageResourceDto(string code)
    {
        this.Code = code;
        this.Values = new Dictionary<string, string>();
    }
}
