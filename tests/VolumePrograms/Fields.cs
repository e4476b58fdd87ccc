using System.Reflection;

// Reads a program's private members, as the tests drive its forms from outside.
static class Private
{
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    public static T Get<T>(object owner, string name)
    {
        var type = owner as System.Type ?? owner.GetType();
        return (T)type.GetField(name, All).GetValue(owner is System.Type ? null : owner);
    }

    public static void Call(object owner, string name, params object[] args)
    {
        owner.GetType().GetMethod(name, All).Invoke(owner, args);
    }
}
