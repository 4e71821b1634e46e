// A plain stand-in for UnityScript's runtime: only what src/ calls.
namespace UnityScript.Lang;

public static class UnityRuntimeServices
{
    public static object Invoke(object target, string name, object[] args, System.Type scriptBaseType) => target.GetType().GetMethod(name).Invoke(target, args);
}
