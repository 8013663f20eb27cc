/*
 * Holds per-language resources in a list that starts empty, and a settable DefaultCode that stays
 * null until assigned.
 */
using System.Collections.Generic;

namespace Beltelio.FormProcessor.Inspection.Dtos;

public class I18nDictionaryDto
{
    public string DefaultCode { get; set; }
    public List<LanguageResourceDto> Resources { get; }

    public I18nDictionaryDto()
    {
        this.Resources = new List<LanguageResourceDto>();
    }
}
