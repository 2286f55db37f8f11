/*
 * Settings for photo links: a physical folder and a public URL for the ERP root and each photo
 * kind.
 */
namespace SharedKernel.Recruitment.Global
{
    public class AppConfiguration
    {
        public string ErpPhysicalPath { get; set; }
        /// <summary>
        /// The tests expect no link when this is empty.
        /// </summary>
        public string ErpPublishURL { get; set; }
        public string RecruitmentFolderInterviewResult { get; set; }
        public string InterviewResultURL { get; set; }
        public string RecruitmentFolderPersonalData { get; set; }
        public string PersonalDataURL { get; set; }
    }
}
