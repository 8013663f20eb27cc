/*
 * Immutable pair of a DefId Guid and a name, used as the item type of
 * FormCompositionDto.QuestionVariables.
 */
using System;

namespace Beltelio.FormProcessor.Inspection.Dtos;

public class QuestionVariableDto
{
    public Guid DefId { get; }
    public string Name { get; }

    public QuestionVariableDto(Guid defId, string name)
    {
        this.DefId = defId;
        this.Name = name;
    }
}
