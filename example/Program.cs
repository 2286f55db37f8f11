/*
 * Command-line demo that builds the shared configuration from its arguments, with the root folder
 * from the first argument, then prints the interview-result and personal-data photo links for the
 * given id and file name.
 */
using BLL.Recruitment.Helper;
using DAL.Recruitment;
using SharedKernel.Recruitment.Global;
using System;
using System.IO;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// Usage: ROOT ID FILE. Prints both photo links for the id and file under ROOT.
        /// </summary>
        public static void Main(string[] args)
        {
            // Must be assigned before the helper calls below; the tests expect empty links when no
            // configuration is set.
            ApplicationContext.AppConfiguration = new AppConfiguration
            {
                ErpPhysicalPath = args[0],
                ErpPublishURL = "http://localhost/erp/",
                RecruitmentFolderInterviewResult = Path.Combine(args[0], "InterviewResult"),
                InterviewResultURL = "http://localhost/erp/InterviewResult/",
                RecruitmentFolderPersonalData = Path.Combine(args[0], "PersonalData"),
                PersonalDataURL = "http://localhost/erp/PersonalData/"
            };
            // A non-numeric id makes int.Parse throw, and too few arguments fail with an index
            // error.
            int id = int.Parse(args[1]);
            Console.WriteLine("Interview result photo: " + HelperMethods.GetInterviewResultPhotoFileURL(id, args[2]));
            Console.WriteLine("Personal data photo: " + HelperMethods.GetPersonalDataPhotoFileURL(id, args[2]));
        }
    }
}
