/*
 * Checks assorted utility and definition code: a case-insensitive string comparison used both as
 * an extension and as a static call, collecting file extensions from a folder, iCas status
 * messages, option names built as full registry-style key paths, the label file extension for each
 * publisher, and the defaults of new recipients. The only test that touches the disk works in its
 * own temporary folder and deletes it afterward.
 */
using System;
using System.IO;
using ValdaRix.Config;
using ValdaRix.Config.Definitions;
using ValdaRix.Config.Definitions.OptionNames;
using ValdaRix.Utilities;
using ValdaRix.WorkEngine.Virtual;
using Xunit;

namespace ValdaRix.Tests
{
    public class DefinitionsTests
    {
        [Fact]
        public void EqualsIgnoreCaseWorksAsExtensionAndStatic()
        {
            Assert.True("Settings".EqualsIgnoreCase("SETTINGS"));
            // Two nulls count as equal, and a null against text is false rather than an exception.
            Assert.True(StringUtils.EqualsIgnoreCase(null, null));
            Assert.False(StringUtils.EqualsIgnoreCase("a", null));
        }

        [Fact]
        public void UniqueFileExtensionsAreLowercasedOnceEach()
        {
            // A GUID-named folder under the temp path keeps the test apart from other runs; the
            // finally block deletes it recursively even when an assertion fails.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            foreach (string name in new[] { "a.JPG", "b.jpg", "c.txt", "noextension" })
                File.WriteAllText(Path.Combine(folder, name), "");
            try
            {
                // "a.JPG" and "b.jpg" collapse to one ".jpg", and "noextension" adds nothing; the
                // result has no guaranteed order, so it is sorted before comparison.
                string[] extensions = FileUtils.GetUniqueFileExtensionsInFolder(folder);
                Array.Sort(extensions);
                Assert.Equal(new[] { ".jpg", ".txt" }, extensions);
                // A folder that does not exist gives null, not an empty array.
                Assert.Null(FileUtils.GetUniqueFileExtensionsInFolder(Path.Combine(folder, "missing")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void StatusMessagesForNamedAndUnknownCodes()
        {
            Assert.Equal("The login operation failed", iCasStatus.GetMessage(iCasStatus.iCasCodeEnum.LoginOperationFailed));
            // The int overload maps a known code to its message; an unknown code gets a generic
            // message that includes the number in parentheses.
            Assert.Equal("Socket connection refused", iCasStatus.GetMessage(-1002));
            Assert.Equal("Unrecognized iCas status code (-1400).", iCasStatus.GetMessage(-1400));
        }

        [Fact]
        public void OptionNamesComposeFullKeyPaths()
        {
            // Each name is a full path under SOFTWARE\ValdaRix\<product>\Settings; the eFilm names
            // sit under their own root.
            Assert.Equal(@"SOFTWARE\ValdaRix\PacsCube\Settings\Results\BrokerHost", Results.BrokerHost);
            Assert.Equal(@"SOFTWARE\ValdaRix\PacsCube\Settings\PacsCubePub\Verbose", PacsCubePub.Verbose);
            Assert.Equal(@"SOFTWARE\ValdaRix\PacsCube\Settings\DCSTask\ServiceControl\Active", ServiceControlSettings.Active);
            Assert.Equal(@"SOFTWARE\ValdaRix\QueryMove\Settings\Version", QueryMove.Version);
            Assert.Equal(@"SOFTWARE\ValdaRix\PacsCube\Settings\DCSTask\ConfigBackup\DiscPassword", ConfigBackupSettings.DiscPassword);
            Assert.Equal(@"Software\eFilm Medical\eFilm\Settings\AE Title", eFilm.AETitle);
            Assert.Equal("Active", PacsCubeOptionShortNames.ACTIVE);
        }

        [Fact]
        public void LabelFileExtensionFollowsPublisherIgnoringCase()
        {
            // Publisher names match regardless of case, and null falls back to "BTW".
            Assert.Equal("TDD", DCSPublisherNames.GetLabelFileExtension("epsonpublisher"));
            Assert.Equal("STD", DCSPublisherNames.GetLabelFileExtension(DCSPublisherNames.PrimeraPublisher));
            Assert.Equal("BTW", DCSPublisherNames.GetLabelFileExtension(null));
        }

        [Fact]
        public void RecipientsStartEmptyWithTheirType()
        {
            var user = new UserRecipient();
            var organization = new OrganizationRecipient();
            // New recipients start with an empty Guid and empty strings rather than nulls, and
            // each class sets its own RecipientType.
            Assert.Equal(Guid.Empty, user.RecipientGuid);
            Assert.Equal("", user.Email);
            Assert.Equal(RecipientTypeEnum.EndUser, user.RecipientType);
            Assert.Equal("", organization.DisplayName);
            Assert.Equal(RecipientTypeEnum.Organization, organization.RecipientType);
        }
    }
}
