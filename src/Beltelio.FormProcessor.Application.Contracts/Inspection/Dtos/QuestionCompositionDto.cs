/*
 * Describes one question for inspection: id, category, name and label come from the constructor,
 * the input element is set later, and the fields and resource dictionary start empty.
 */
using System;
using System.Collections.Generic;

namespace Beltelio.FormProcessor.Inspection.Dtos;

public class QuestionCompositionDto
{
    /// <summary>
    /// The setter is internal, so only code in this assembly can change the id after construction.
    /// </summary>
    public string Id { get; internal set; }
    public int Category { get; }
    public string Name { get; }
    public string Label { get; }
    public InputElementDto InputElement { get; set; }
    /// <summary>
    /// Each field key maps to a pair of a string and its input element.
    /// </summary>
    public Dictionary<string, Tuple<string, InputElementDto>> Fields { get; }
    public I18nDictionaryDto ResourceDictionary { get; }

    public QuestionCompositionDto(string id, int category, string name, string label)
    {
        this.Id = id;
        this.Category = category;
        this.Name = name;
        this.Label = label;
        this.Fields = new Dictionary<string, Tuple<string, InputElementDto>>();
        this.ResourceDictionary = new I18nDictionaryDto();
    }
}
