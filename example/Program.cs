/*
 * Asks for a license key through the console prompt and shows an error when none was given,
 * otherwise echoes the key.
 */
using System.Threading.Tasks;
using Deploymentcenter.Client;
using Deploymentcenter.Shared.Patch;

namespace Deploymentcenter.Example
{
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            ILicensePrompt prompt = new ConsoleLicensePrompt();
            // The first command-line argument names the product; without one, the fixed slug is
            // used.
            string? key = await prompt.RequestLicenseKeyAsync(args.Length > 0 ? args[0] : "deploymentcenter");
            if (string.IsNullOrEmpty(key))
                prompt.ShowLicenseError("Kein Schlüssel", "Es wurde kein Lizenzschlüssel eingegeben.");
            else
                prompt.ShowLicenseInfo("Schlüssel gelesen", key);
        }
    }
}
