/*
 * Tests the console prompt against in-memory console streams: a padded key comes back trimmed and
 * the prompt names the product, closed input yields null, and error and info lines show a marked
 * title.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Deploymentcenter.Shared.Patch;
using Xunit;

namespace Deploymentcenter.Client.Tests
{
    public class ConsoleLicensePromptTests
    {
        private readonly ILicensePrompt _prompt = new ConsoleLicensePrompt();
        private readonly StringWriter _output = new StringWriter();

        public ConsoleLicensePromptTests()
        {
            // xUnit builds a new instance per test, so each test redirects output into its own
            // fresh buffer.
            Console.SetOut(_output);
        }

        [Fact]
        public async Task RequestLicenseKeyAsync_ReturnsTrimmedKeyAndNamesProduct()
        {
            Console.SetIn(new StringReader("  KEY-1  \n"));

            Assert.Equal("KEY-1", await _prompt.RequestLicenseKeyAsync("build-agent"));
            Assert.Contains("'build-agent'", _output.ToString());
        }

        [Fact]
        public async Task RequestLicenseKeyAsync_ClosedInputGivesNull()
        {
            // An empty reader has no line at all, which stands for closed input.
            Console.SetIn(new StringReader(""));

            Assert.Null(await _prompt.RequestLicenseKeyAsync("build-agent"));
        }

        [Fact]
        public void ShowLicenseErrorAndInfo_WriteTitleAndMessage()
        {
            _prompt.ShowLicenseError("Fehler", "abgelaufen");
            _prompt.ShowLicenseInfo("Info", "gelesen");

            Assert.Contains("[✖ Fehler] abgelaufen", _output.ToString());
            Assert.Contains("[✔ Info] gelesen", _output.ToString());
        }
    }
}
