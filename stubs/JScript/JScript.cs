// Stand-in for Microsoft.JScript.dll (JScript .NET), with only the members this program calls:
// VsaEngine.CreateEngine() and Eval.JScriptEvaluate(expression, engine). The expression is
// evaluated by the Jint JavaScript interpreter; numbers come back as double, like JScript's.
namespace Microsoft.JScript.Vsa
{
    public class VsaEngine
    {
        internal readonly Jint.Engine Engine = new Jint.Engine();

        public static VsaEngine CreateEngine()
        {
            return new VsaEngine();
        }
    }
}

namespace Microsoft.JScript
{
    public class Eval
    {
        public static object JScriptEvaluate(object source, Vsa.VsaEngine engine)
        {
            return engine.Engine.Evaluate(source.ToString()).ToObject();
        }
    }
}
