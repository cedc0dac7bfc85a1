// The result function delegate is the framework's (Bentley.Structural.SteelDesign).
global using DResultFunction = Bentley.Structural.SteelDesign.DResultFunction;
// The enums AS 4100 shares with NZS 3404 (Bentley.Str.NzsSteelDesign) are that library's: same names, same members.
global using EStressDistribution = Bentley.Str.NzsSteelDesign.EStressDistribution;
global using ETransverseLoad = Bentley.Str.NzsSteelDesign.ETransverseLoad;
global using EAnalysisType = Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode.EAnalysisType;
global using EFrameShape = Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode.EFrameShape;
global using EFrameType = Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode.EFrameType;
global using EResidualStressCategory = Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode.EResidualStressCategory;
global using ERestraintArrangement = Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode.ERestraintArrangement;
global using EEdgesSupported = Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.EEdgesSupported;
global using ESlendernessClassification = Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier.ESlendernessClassification;
