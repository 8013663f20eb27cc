/*
 * Groups inspected forms and questions in two lists that start empty; callers add items, since the
 * properties have no setters.
 */
using System.Collections.Generic;

namespace Beltelio.FormProcessor.Inspection.Dtos;

public class FormModelInspectionDto
{
    public List<FormCompositionDto> Forms { get; }
    public List<QuestionCompositionDto> Questions { get; }

    public FormModelInspectionDto()
    {
        Forms = new List<FormCompositionDto>();
        Questions = new List<QuestionCompositionDto>();
    }
}
