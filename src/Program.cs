/*
 * Provides a console form of the license prompt, plus two plain data holders: one for a hardware
 * identifier with its version, source, platform and legacy form, and one for the outcome of a
 * license check. The prompt reads a key from standard input. It prints errors in red and info in
 * green, resetting the colour after each write so that later output is not tinted.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using System.Net.NetworkInformation;
using System.Runtime.Versioning;
using Deploymentcenter.Shared.Patch;
using Deploymentcenter.Client;

namespace Deploymentcenter.Client
{
    public class HardwareIdResult
    {
        public string HardwareId { get; set; } = string.Empty;
        public int HwidVersion { get; set; } = 2;
        public string HwidSource { get; set; } = string.Empty;
        public string Platform { get; set; } = string.Empty;
        public string LegacyHardwareId { get; set; } = string.Empty;
    }

    public class ConsoleLicensePrompt : ILicensePrompt
    {
        public Task<string?> RequestLicenseKeyAsync(string productSlug)
        {
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine($"\n[🔑 Lizenzschlüssel erforderlich für '{productSlug}']");
            Console.ResetColor();
            Console.Write("Bitte Lizenzschlüssel eingeben: ");
            string? key = Console.ReadLine();
            // ReadLine yields null at end of input, and null passes through as no key. Otherwise
            // surrounding whitespace is trimmed, so a blank line becomes an empty string. The
            // result is wrapped with Task.FromResult because the read is synchronous.
            return Task.FromResult(key?.Trim());
        }

        public void ShowLicenseError(string title, string message)
        {
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine($"\n[✖ {title}] {message}");
            Console.ResetColor();
        }

        public void ShowLicenseInfo(string title, string message)
        {
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine($"\n[✔ {title}] {message}");
            Console.ResetColor();
        }
    }

    public class LicenseValidationResult
    {
        public bool IsValid { get; set; }
        public string Status { get; set; } = "unknown";
        public string Message { get; set; } = string.Empty;
        public bool IsCached { get; set; }
        public long? ExpiresAt { get; set; }
        public long? CacheExpiresAt { get; set; }
        public bool IsTransient { get; set; }
        public string HardwareId { get; set; } = string.Empty;
    }
}
