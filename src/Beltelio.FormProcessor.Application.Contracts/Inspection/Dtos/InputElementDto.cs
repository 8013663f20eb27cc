/*
 * Describes an input element by an integer InputType fixed at construction and a settable Required
 * flag.
 */
namespace Beltelio.FormProcessor.Inspection.Dtos;

public class InputElementDto
{
    public int InputType { get; }
    public bool Required { get; set; }

    public InputElementDto(int inputType)
    {
        this.InputType = inputType;
    }
}
