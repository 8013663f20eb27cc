/*
 * Describes one form for inspection. Its id and name are fixed at construction and its version can
 * be set. Its resource dictionary and question variable list start empty for callers to fill.
 */
using System;
using System.Collections.Generic;

namespace Beltelio.FormProcessor.Inspection.Dtos;

public class FormCompositionDto
{
    public Guid Id { get; }
    public string Name { get; }
    public I18nDictionaryDto ResourceDictionary { get; }
    public int Version { get; set; }
    
    public List<QuestionVariableDto> QuestionVariables { get; }
    
    public FormCompositionDto(Guid id, string name)
    {
        this.Id = id;
        this.Name = name;
        this.ResourceDictionary = new I18nDictionaryDto();
        this.QuestionVariables = new List<QuestionVariableDto>();
    }
}
