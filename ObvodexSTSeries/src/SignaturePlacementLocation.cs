namespace Obvodex.STSeries {

    /// <summary>
    /// Where a signature placed in a Word document sits against the text.
    /// </summary>
    public enum SignaturePlacementLocation {
        BehindText,
        InFrontOfText,
        InLineWithText
    }
}
