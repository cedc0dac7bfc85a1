/*
 * Owns the editor's language data holders and loads them. It loads snippet folders from beside the
 * application and from the user's app-data area, then reads the language database and the design
 * codes. SetApplicationPath has to be called before Load, because both the snippet folder and the
 * data file location are derived from the application path. Load points every holder back at this
 * manager before any data is read, and sets IsLoaded last.
 */
using System.Globalization;
using System.IO;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using Bentley.Staad.SharedUtilities.Managed;

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
  public class StdFileDataManager
  {
    #region Constructors

    public StdFileDataManager()
    {
      CommandCollection = new StdFileCommandCollection(this);
      IntellisenseInfoHolder = new StdFileIntellisenseInfoHolder();
      SectionDbDetailHolder = new StdFileSectionDbDetailHolder();
      SectionDbInterface = new StdFileSectionDbInterface();
      DesignCodeDetailHolder = new StdFileDesignCodeDetailHolder();
      LexicalData = new Text.Lexing.StdFileLexicalParserLookupData();
    }

    #endregion Constructors

    #region Properties

    public Text.Lexing.StdFileLexicalParserLookupData LexicalData { get; private set; }

    /// <summary>
    /// Set only through SetApplicationPath, which also fixes DataFileLocation.
    /// </summary>
    public string ApplicationPath { get; private set; }
    private string DataFileLocation { get; set; }
    private CodeSnippetFolder ExternalSnippetFolder { get; set; }
    private CodeSnippetFolder InternalSnippetFolder { get; set; }
    private CodeSnippetFolder UserSnippetFolder { get; set; }
    public StdFileCommandCollection CommandCollection { get; private set; }
    public StdFileIntellisenseInfoHolder IntellisenseInfoHolder { get; private set; }
    public StdFileSectionDbDetailHolder SectionDbDetailHolder { get; private set; }
    public StdFileSectionDbInterface SectionDbInterface { get; private set; }
    public StdFileDesignCodeDetailHolder DesignCodeDetailHolder { get; private set; }
    public Text.Parsing.StdFileCommandLookupTable LookupCommandTable { get; private set; }
    public bool IsLoaded { get; private set; }

    #endregion Properties

    #region Methods

    /// <summary>
    /// The back-references are reassigned here even though CommandCollection already received one
    /// in the constructor, so every holder has its manager before the readers run. IsLoaded becomes
    /// true only if every step returns without throwing.
    /// </summary>
    public void Load()
    {
      CommandCollection.DataManager = this;
      IntellisenseInfoHolder.DataManager = this;
      SectionDbDetailHolder.DataManager = this;
      SectionDbInterface.DataManager = this;
      DesignCodeDetailHolder.DataManager = this;

      LoadSnippets();
      LoadUserSnippets();

      LoadData();

      IsLoaded = true;
    }

    private void LoadSnippets()
    {
      // If the Snippets folder is missing, the method returns early and both the external and
      // internal folders stay null.
      var snippetFolder = Path.Combine(Path.GetDirectoryName(ApplicationPath), "Snippets");
      if (!Directory.Exists(snippetFolder))
        return;

      ExternalSnippetFolder = CodeSnippetFolder.LoadFrom(Path.Combine(snippetFolder, "Std"), "STD") as CodeSnippetFolder;
      // The external folder gets a fixed display name, which it carries when grouped by
      // GetAllCodeSnippetFolders.
      if (ExternalSnippetFolder != null) ExternalSnippetFolder.Name = "Bentley";

      InternalSnippetFolder = CodeSnippetFolder.LoadFrom(Path.Combine(snippetFolder, "Internal"), "STD") as CodeSnippetFolder;
    }

    private void LoadUserSnippets()
    {
      // The path is built by plain concatenation with no separator added, so EditorAppData must
      // already end with a directory separator.
      var userSnippetFolder = string.Format(CultureInfo.InvariantCulture, "{0}Snippets", DirectoryConfig.EditorAppData);
      if (!Directory.Exists(userSnippetFolder))
      {
        // A missing user folder is created and then left unloaded, so UserSnippetFolder stays null
        // until the next Load.
        Directory.CreateDirectory(userSnippetFolder);
        return;
      }

      UserSnippetFolder = CodeSnippetFolder.LoadFrom($"{userSnippetFolder}", "STD") as CodeSnippetFolder;
      if (UserSnippetFolder != null) UserSnippetFolder.Name = "User";
    }

    private void LoadData()
    {
      ReadDataFiles();
    }

    /// <summary>
    /// Groups the external and user folders under one "All" folder, leaving the internal folder
    /// out. Returns null rather than an empty group when neither of them was loaded.
    /// </summary>
    public ICodeSnippetFolder GetAllCodeSnippetFolders()
    {
      var allSnippetFolder = new CodeSnippetFolder("All");

      if (ExternalSnippetFolder != null)
        allSnippetFolder.Folders.Add(ExternalSnippetFolder);

      if (UserSnippetFolder != null)
        allSnippetFolder.Folders.Add(UserSnippetFolder);

      return (allSnippetFolder.Folders.Count > 0) ? allSnippetFolder : null;
    }

    public ICodeSnippetFolder GetExternalCodeSnippetFolder()
    {
      return ExternalSnippetFolder;
    }

    public ICodeSnippetFolder GetInternalCodeSnippetFolder()
    {
      return InternalSnippetFolder;
    }

    public ICodeSnippetFolder GetUserCodeSnippetFolder()
    {
      return UserSnippetFolder;
    }

    public void SetApplicationPath(string applicationPath)
    {
      ApplicationPath = applicationPath;
      SetDataFileLocation(ApplicationPath);
    }

    /// <summary>
    /// For example, "C:\App\Editor.exe" becomes "C:\App\Data" (joined with the platform's
    /// separator).
    /// </summary>
    private void SetDataFileLocation(string applicationPath)
    {
      DataFileLocation = Path.Combine(Path.GetDirectoryName(applicationPath), "Data");
    }

    /// <summary>
    /// PopulateSearchTable runs last, after both readers have filled the holders it builds from.
    /// </summary>
    private void ReadDataFiles()
    {
      IO.StdFileLanguageDbReader.Read(Path.Combine(DataFileLocation, "StdFileLanguageDb.s3db"), this);
      IO.StdFileDesignCodeReader.Read(this);

      CommandCollection.PopulateSearchTable();
    }
    #endregion Methods
  }
}
