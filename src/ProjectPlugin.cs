namespace RhinoCodePlatform.Rhino3D.Projects.Plugin;

// The command's script is stored as plain text, so it is returned as it is.
public static class ProjectPlugin
{
  public static string DecryptString(string text) => text;
}

// The project ships no Python libraries of its own, so there is nothing to set up.
public static class ProjectLibs
{
  public static void InitPythonLibraries() { }
}
