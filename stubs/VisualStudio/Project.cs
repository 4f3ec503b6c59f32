// Stand-in for Visual Studio (the host), not the real IDE: a project over a folder and its files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EnvDTE;
using static VisualStudioStandIn.StandIn;

namespace VisualStudioStandIn;

/// <summary>
/// Items are the top-level files of the folder, without subfolders, rather than the items listed in
/// the project file as in Visual Studio. The project file itself is left out.
/// </summary>
sealed class FolderProject : Project {
    readonly Dte dte;
    readonly string name, fullName;
    readonly FolderItems items;
    internal FolderProject(Dte dte, string folder) {
        this.dte = dte;
        name = new DirectoryInfo(folder).Name;
        var projectFiles = Directory.GetFiles(folder, "*.csproj");
        fullName = projectFiles.Length == 1 ? projectFiles[0] : Path.Combine(folder, name + ".csproj");
        items = new FolderItems(this);
        foreach(var file in Directory.GetFiles(folder).OrderBy(f => f, StringComparer.Ordinal))
            if(file != fullName) items.Add(file);
    }

    string Project.Name { get => name; set => throw NotHere(); }
    string Project.FullName => fullName;
    string Project.FileName => fullName;
    DTE Project.DTE => dte;
    ProjectItems Project.ProjectItems => items;
    string Project.Kind => "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}";
    bool Project.IsDirty { get => throw NotHere(); set => throw NotHere(); }
    Projects Project.Collection => throw NotHere();
    Properties Project.Properties => throw NotHere();
    string Project.UniqueName => throw NotHere();
    object Project.Object => throw NotHere();
    object Project.get_Extender(string a) => throw NotHere();
    object Project.ExtenderNames => throw NotHere();
    string Project.ExtenderCATID => throw NotHere();
    bool Project.Saved { get => throw NotHere(); set => throw NotHere(); }
    ConfigurationManager Project.ConfigurationManager => throw NotHere();
    Globals Project.Globals => throw NotHere();
    ProjectItem Project.ParentProjectItem => throw NotHere();
    CodeModel Project.CodeModel => throw NotHere();
    void Project.SaveAs(string a) => throw NotHere();
    void Project.Save(string a) => throw NotHere();
    void Project.Delete() => throw NotHere();
}

sealed class FolderItems(Project project) : ProjectItems {
    readonly List<FolderItem> list = [];
    internal FolderItem Add(string path) { var item = new FolderItem(this, path); list.Add(item); return item; }
    internal Project Project => project;

    int ProjectItems.Count => list.Count;
    ProjectItem ProjectItems.Item(object index) => index is string name
        ? list.FirstOrDefault(i => string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException(name)
        : list[Convert.ToInt32(index) - 1];
    IEnumerator ProjectItems.GetEnumerator() => list.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    /// <summary>
    /// The file only joins the in-memory list, and a path already listed returns its existing item.
    /// Unlike Visual Studio, no project file is changed.
    /// </summary>
    ProjectItem ProjectItems.AddFromFile(string fileName) {
        var path = Path.GetFullPath(fileName);
        if(!File.Exists(path)) throw new FileNotFoundException("no such file", path);
        return list.FirstOrDefault(i => i.Path == path) ?? Add(path);
    }
    Project ProjectItems.ContainingProject => project;
    DTE ProjectItems.DTE => project.DTE;
    object ProjectItems.Parent => project;
    string ProjectItems.Kind => throw NotHere();
    ProjectItem ProjectItems.AddFromTemplate(string a, string b) => throw NotHere();
    ProjectItem ProjectItems.AddFromDirectory(string a) => throw NotHere();
    ProjectItem ProjectItems.AddFolder(string a, string b) => throw NotHere();
    ProjectItem ProjectItems.AddFromFileCopy(string a) => throw NotHere();
}

/// <summary>
/// Most ProjectItem members throw NotSupportedException here, while Visual Studio implements them.
/// </summary>
sealed class FolderItem(FolderItems items, string path) : ProjectItem {
    internal readonly string Path = path;
    internal string Name => System.IO.Path.GetFileName(Path);

    string ProjectItem.Name { get => Name; set => throw NotHere(); }
    string ProjectItem.get_FileNames(short index) => Path;
    short ProjectItem.FileCount => 1;
    Project ProjectItem.ContainingProject => items.Project;
    ProjectItems ProjectItem.Collection => items;
    DTE ProjectItem.DTE => items.Project.DTE;
    bool ProjectItem.IsDirty { get => throw NotHere(); set => throw NotHere(); }
    Properties ProjectItem.Properties => throw NotHere();
    string ProjectItem.Kind => throw NotHere();
    ProjectItems ProjectItem.ProjectItems => throw NotHere();
    bool ProjectItem.get_IsOpen(string a) => throw NotHere();
    object ProjectItem.Object => throw NotHere();
    object ProjectItem.get_Extender(string a) => throw NotHere();
    object ProjectItem.ExtenderNames => throw NotHere();
    string ProjectItem.ExtenderCATID => throw NotHere();
    bool ProjectItem.Saved { get => throw NotHere(); set => throw NotHere(); }
    ConfigurationManager ProjectItem.ConfigurationManager => throw NotHere();
    FileCodeModel ProjectItem.FileCodeModel => throw NotHere();
    Document ProjectItem.Document => throw NotHere();
    Project ProjectItem.SubProject => throw NotHere();
    bool ProjectItem.SaveAs(string a) => throw NotHere();
    Window ProjectItem.Open(string a) => throw NotHere();
    void ProjectItem.Remove() => throw NotHere();
    void ProjectItem.ExpandView() => throw NotHere();
    void ProjectItem.Save(string a) => throw NotHere();
    void ProjectItem.Delete() => throw NotHere();
}
