/*
 * Immutable pair of a DefId Guid and a name, both set only through the constructor.
 */
using System;

namespace Beltelio.FormProcessor.Inspection.Dtos;

public class FormVariableDto
{
    public Guid DefId { get; }
    public string Name { get; }

    public FormVariableDto(Guid defId, string name)
    {
        this.DefId = defId;
        this.Name = name;
    }
}
