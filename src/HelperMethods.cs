/*
 * Builds a public web URL for a stored photo from a record id and file name, returning it only
 * when a publish URL is configured and the file exists on disk. Otherwise it returns an empty
 * string. Two methods do this, one for interview-result photos and one for personal-data photos,
 * each with its own folder and URL base.
 */
using DAL.Recruitment;
using SharedKernel.Recruitment.Global;
using System;

namespace BLL.Recruitment.Helper
{
    public static class HelperMethods
    {
        /// <summary>
        /// Zero-pads ids to seven digits, e.g. 42 becomes "0000042", so the disk folder and URL
        /// segment match.
        /// </summary>
        private const string Format = "0000000";
        public static string GetInterviewResultPhotoFileURL(int id, string fileName)
        {
            try
            {
                // An empty publish URL short-circuits before any disk access.
                if (string.IsNullOrEmpty(ApplicationContext.AppConfiguration.ErpPublishURL))
                {
                    return string.Empty;
                }
                string physicalPath = System.IO.Path.Combine(ApplicationContext.AppConfiguration.RecruitmentFolderInterviewResult +  "\\" + id.ToString(Format) + "\\", fileName);
                string webPath = ApplicationContext.AppConfiguration.InterviewResultURL + id.ToString(Format) + "/" + fileName;
                // The URL is returned only when the file is found on disk.
                if (System.IO.File.Exists(physicalPath))
                {
                    return webPath;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception)
            {
                // Any exception also yields an empty string, so callers cannot tell failure from a
                // missing file.
                return string.Empty;
            }
        }

        public static string GetPersonalDataPhotoFileURL(int id, string fileName)
        {
            try
            {
                if (string.IsNullOrEmpty(ApplicationContext.AppConfiguration.ErpPublishURL))
                {
                    return string.Empty;
                }
                string physicalPath = System.IO.Path.Combine(ApplicationContext.AppConfiguration.RecruitmentFolderPersonalData + "\\" + id.ToString(Format) + "\\", fileName);
                string webPath = ApplicationContext.AppConfiguration.PersonalDataURL + id.ToString(Format) + "/" + fileName;
                if (System.IO.File.Exists(physicalPath))
                {
                    return webPath;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
