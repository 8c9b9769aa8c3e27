/*
 * Contract for requesting a license key and reporting license errors or notices to users.
 */
using System.Threading.Tasks;

namespace Deploymentcenter.Shared.Patch
{
    public interface ILicensePrompt
    {
        Task<string?> RequestLicenseKeyAsync(string productSlug);
        void ShowLicenseError(string title, string message);
        void ShowLicenseInfo(string title, string message);
    }
}
