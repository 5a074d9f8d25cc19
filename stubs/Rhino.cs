// Stands in for Rhino and the RhinoCommon members that the plug-in calls; Main runs the command.
namespace Rhino
{
  /// <summary>
  /// Runs the plug-in's Python command outside Rhino: Main invokes it, and PythonScript executes
  /// code in an IronPython scope where rhinoscriptsyntax.Command only prints the command name to
  /// the console.
  /// </summary>
  public class RhinoDoc { }
  public static class RhinoApp
  {
    public static void WriteLine(string format, object arg) => System.Console.WriteLine(format, arg);
  }
}

namespace Rhino.Commands
{
  public enum Result { Success, Failure }
  public enum RunMode { Interactive }
  public enum Style { Hidden = 1, ScriptRunner = 2 }

  public class CommandStyleAttribute : System.Attribute
  {
    public CommandStyleAttribute(Style style) { }
  }

  public abstract class Command
  {
    public abstract string EnglishName { get; }
    protected virtual string CommandContextHelpUrl => "";
    protected abstract Result RunCommand(RhinoDoc doc, RunMode mode);
    static void Main() => new RhinoCodePlatform.Rhino3D.Projects.Plugin.ProjectCommand_Python_28fa2778().RunCommand(new RhinoDoc(), RunMode.Interactive);
  }
}

namespace Rhino.Runtime
{
  using IronPython.Hosting;
  using Microsoft.Scripting.Hosting;

  public class PythonScript
  {
    internal readonly ScriptScope Scope = Python.CreateEngine().CreateScope();
    PythonScript() => Python.CreateModule(Scope.Engine, "rhinoscriptsyntax").SetVariable("Command", (System.Action<string>)(name => RhinoApp.WriteLine("Command: {0}", name)));
    public static PythonScript Create() => new();
    public RhinoDoc? ScriptContextDoc { get; set; }
    public void SetVariable(string name, object value) => Scope.SetVariable(name, value);
    public PythonCompiledCode Compile(string script) => new(Scope.Engine.CreateScriptSourceFromString(script).Compile());
  }

  public record PythonCompiledCode(CompiledCode Code)
  {
    public void Execute(PythonScript script) => Code.Execute(script.Scope);
  }
}
