/*
 * xUnit tests checking that both photo link helpers return a URL only when the photo file exists
 * under the configured folder. They also check that the helpers return an empty string when the
 * publish URL is empty or the configuration is null. xUnit creates a new instance for each test,
 * so every test gets a fresh temporary root. The constructor also reassigns the shared static
 * configuration, undoing any test that blanked or nulled it.
 */
using BLL.Recruitment.Helper;
using DAL.Recruitment;
using SharedKernel.Recruitment.Global;
using System.IO;
using Xunit;

namespace Tests
{
    public class HelperMethodsTests
    {
        private readonly string root = Directory.CreateTempSubdirectory().FullName;

        public HelperMethodsTests()
        {
            ApplicationContext.AppConfiguration = new AppConfiguration
            {
                ErpPhysicalPath = root,
                ErpPublishURL = "http://localhost/erp",
                RecruitmentFolderInterviewResult = Path.Combine(root, "InterviewResult"),
                InterviewResultURL = "http://localhost/erp/InterviewResult/",
                RecruitmentFolderPersonalData = Path.Combine(root, "PersonalData"),
                PersonalDataURL = "http://localhost/erp/PersonalData/"
            };
        }

        // The helper joins the folder and id with backslashes, so on Linux they stay in the folder name.
        private void PlacePhoto(string folder)
        {
            // For id 42 the expected URLs use 0000042, so the directory name carries the id padded
            // to seven digits.
            string directory = Path.Combine(root, folder + "\\0000042\\");
            Directory.CreateDirectory(directory);
            // An empty file is enough because only its existence matters to the helpers.
            File.WriteAllText(Path.Combine(directory, "photo.jpg"), "");
        }

        [Fact]
        public void InterviewResultPhotoLinkOnlyWhenPhotoIsOnDisk()
        {
            PlacePhoto("InterviewResult");
            Assert.Equal("http://localhost/erp/InterviewResult/0000042/photo.jpg", HelperMethods.GetInterviewResultPhotoFileURL(42, "photo.jpg"));
            // A name with no file on disk yields an empty string, not a link.
            Assert.Equal("", HelperMethods.GetInterviewResultPhotoFileURL(42, "other.jpg"));
        }

        [Fact]
        public void PersonalDataPhotoLinkOnlyWhenPhotoIsOnDisk()
        {
            PlacePhoto("PersonalData");
            Assert.Equal("http://localhost/erp/PersonalData/0000042/photo.jpg", HelperMethods.GetPersonalDataPhotoFileURL(42, "photo.jpg"));
            Assert.Equal("", HelperMethods.GetPersonalDataPhotoFileURL(42, "other.jpg"));
        }

        [Fact]
        public void NoLinkWithoutPublishAddressOrSettings()
        {
            PlacePhoto("InterviewResult");
            PlacePhoto("PersonalData");
            // This changes the shared configuration object in place; the next test's constructor
            // replaces it.
            ApplicationContext.AppConfiguration.ErpPublishURL = "";
            Assert.Equal("", HelperMethods.GetInterviewResultPhotoFileURL(42, "photo.jpg"));
            Assert.Equal("", HelperMethods.GetPersonalDataPhotoFileURL(42, "photo.jpg"));
            // Even with no configuration at all, the helpers are expected to return empty strings
            // rather than throw.
            ApplicationContext.AppConfiguration = null;
            Assert.Equal("", HelperMethods.GetInterviewResultPhotoFileURL(42, "photo.jpg"));
            Assert.Equal("", HelperMethods.GetPersonalDataPhotoFileURL(42, "photo.jpg"));
        }
    }
}
