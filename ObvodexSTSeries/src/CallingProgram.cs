namespace Obvodex.STSeries {

    /// <summary>
    /// The program that opened Sign And Save. It picks the settings file and the controls that
    /// Preferences shows.
    /// </summary>
    public enum CallingProgram {
        SignAndSave,
        AdobeAcrobat,
        MicrosoftExcel,
        MicrosoftOneNote,
        MicrosoftOutlook,
        MicrosoftPowerPoint,
        MicrosoftWord
    }
}
