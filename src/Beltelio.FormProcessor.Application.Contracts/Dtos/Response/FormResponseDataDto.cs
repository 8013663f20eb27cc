/*
 * Carries a form response as a language code that defaults to "en" and a name-to-value map that
 * starts empty rather than null.
 */
using System.Collections.Generic;

namespace Beltelio.FormProcessor.Dtos.Response;

public class FormResponseDataDto
{
    public string LangCode { get; set; }
    public Dictionary<string, object> FormData { get; set; }

    public FormResponseDataDto()
    {
        this.LangCode = "en";
        this.FormData = new Dictionary<string, object>();
    }
}
