namespace AISCTrussConnectionDesign.Errors
{
    /// <summary>
    /// The errors a connection's variables can have (CDFConnection.HasError); the text of each is
    /// LanguageStrings.ConnectionErrors.Message.
    /// </summary>
    public enum ErrorNumber
    {
        InvalidEntry = 0,
        InvalidReference = 1,
        NotAPositiveNumber = 2,
        NotAZeroOrPositiveNumber = 3,
        NotValidAISCMaterial = 4,
        NotAValidAISCWeldElectrode = 5,
        IncompatibleSectionShape = 6,
        IncompatibleBranchSection = 7,
        IncorrectBranchesCombinationType = 8,
        SlopeAngleIncompatibleAdjacentBranches = 9,
        DesignCodeNotApplicable = 10
    }
}
