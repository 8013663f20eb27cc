/*
 * Wraps DTO extension setup in a static OneTimeRunner, so repeated Configure calls run the body
 * only once.
 */
using Volo.Abp.Threading;

namespace Beltelio.FormProcessor
{
    public static class FormProcessorDtoExtensions
    {
        private static readonly OneTimeRunner OneTimeRunner = new OneTimeRunner();

        public static void Configure()
        {
            OneTimeRunner.Run(() =>
            {
            });
        }
    }
}
