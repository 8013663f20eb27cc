/*
 * Empty class, used as a resource type.
 */
namespace Beltelio.FormProcessor.Localization;

public class FormProcessorResource
{
}
