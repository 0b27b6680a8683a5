/*
 * Checks that WorkflowPreferencesManager keeps its four workflow preferences through a
 * SavePreferences and LoadPreferences round trip. A null and an empty string must each come back
 * as they were.
 */
using Obvodex.STSeries.SignAndSave;
using Xunit;

namespace Obvodex.Tests
{
    public class WorkflowPreferencesManagerTests : FormTest
    {
        [Fact]
        public void CustomNoneAndEmptyPreferencesSurviveASaveAndLoad()
        {
            WorkflowPreferencesManager manager = WorkflowPreferencesManager.Instance();
            manager.AdobePreference = "adobe.flow";
            manager.WordPreference = null;
            manager.ExcelPreference = "";
            manager.SignAndSavePreference = "sign.flow";
            manager.SavePreferences();

            // Overwriting all four values before loading proves the asserted values come from the
            // saved data, not from memory.
            manager.AdobePreference = manager.WordPreference = manager.ExcelPreference = manager.SignAndSavePreference = "changed";
            manager.LoadPreferences();

            Assert.Equal("adobe.flow", manager.AdobePreference);
            Assert.Null(manager.WordPreference);
            Assert.Equal("", manager.ExcelPreference);
            Assert.Equal("sign.flow", manager.SignAndSavePreference);
        }
    }
}
