using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Quadato.Wizards.Tests
{
    /// <summary>
    /// The wizards that show no dialog.
    /// </summary>
    public class WizardTests
    {
        private const string ms_strKeyPath = @"SOFTWARE\Microsoft\.NETFramework\AssemblyFolders\InnerSystemAssemblies";

        static WizardTests()
        {
            // Mono's file registry reads this once, on the first registry access.
            string l_strRegistry = Path.Combine(Path.GetTempPath(), "wizards-tests-registry-" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", l_strRegistry);
        }

        [Fact]
        public void AddinWizard_AddsNoReplacement()
        {
            Dictionary<string, string> l_pReplacements = WizardRun.Run(new AddinWizard(), null, null);

            Assert.Empty(l_pReplacements);
        }

        /// <summary>
        /// A folder in the key's default value gives the path; an empty value gives the "not
        /// found" comment and an empty path. (Mono gives a missing key the same empty value.)
        /// </summary>
        [Theory]
        [InlineData("/opt/api", "/opt/api", "")]
        [InlineData("", "", "<!-- ERROR: API assemblies not found. -->")]
        public void OfflineWizard_GivesAssemblyFolderOrNotFoundComment(string strFolder, string strPath, string strError)
        {
            using (RegistryKey l_pKey = Registry.LocalMachine.CreateSubKey(ms_strKeyPath))
            {
                l_pKey.SetValue("", strFolder);
            }
            try
            {
                Dictionary<string, string> l_pReplacements = WizardRun.Run(new OfflineWizard(), null, null);

                Assert.Equal(strPath, l_pReplacements["$assembly_path$"]);
                Assert.Equal(strError, l_pReplacements["$api_error$"]);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(ms_strKeyPath, false);
            }
        }
    }
}
