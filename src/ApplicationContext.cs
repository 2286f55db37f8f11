/*
 * Exposes one process-wide configuration through a settable static property that all callers
 * share.
 */
using SharedKernel.Recruitment.Global;

namespace DAL.Recruitment
{
    public static class ApplicationContext
    {
        public static AppConfiguration AppConfiguration { get; set; }
    }
}
