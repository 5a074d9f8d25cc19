/*
 * A hidden Rhino command that, on its first run, sets up the Python libraries and compiles an
 * embedded script via ProjectPlugin.DecryptString, then caches the result; each run binds the
 * active document and executes the cached code.
 */
namespace RhinoCodePlatform.Rhino3D.Projects.Plugin;

using System;
using Rhino;
using Rhino.Commands;
using Rhino.Runtime;

[CommandStyle(Style.Hidden | Style.ScriptRunner)]
public class ProjectCommand_Python_28fa2778 : Command
{
  public override string EnglishName => "VerificaLicenza";
  protected override string CommandContextHelpUrl => "";
  protected override Result RunCommand(RhinoDoc doc, RunMode mode)
  {
    // Compilation runs once per command instance, and later runs reuse _script and _compiledCode.
    if (_compiledCode == null)
    {
      ProjectLibs.InitPythonLibraries();
      _script = PythonScript.Create();
      var source = @"
import rhinoscriptsyntax as rs
rs.Command('Mesh')
#import ghostRhino
".TrimStart().Replace("\r\n", "\n");
      _compiledCode = _script.Compile(ProjectPlugin.DecryptString(source));
    }

    // A null Compile result leaves the cache empty, so the next run tries to compile again.
    if (_compiledCode == null)
    {
      RhinoApp.WriteLine("The script code for {0} could not be retrieved or compiled.", EnglishName);
      return Result.Failure;
    }
    _script.ScriptContextDoc = doc;
    // Scripts that check for "__main__" will run their main block.
    _script.SetVariable("__name__", "__main__");
    _compiledCode.Execute(_script);
    return Result.Success;
  }

  public Guid CommandId => _commandId;
  static readonly Guid _commandId = new("28fa2778-25f7-4548-b96a-032264433dcd");

  PythonScript? _script;
  PythonCompiledCode? _compiledCode;
}
