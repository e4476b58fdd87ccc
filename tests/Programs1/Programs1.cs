using System.Reflection;

/// <summary>Reads a program's private field (its viewer, its nodes), as the tests drive the forms from outside.</summary>
static class Programs1
{
    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }
}
