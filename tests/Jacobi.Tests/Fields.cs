namespace Jacobi.Tests {
    using System.Reflection;

    /// <summary>
    /// The controls of a window, which its designer code keeps in private fields.
    /// </summary>
    internal static class Fields {
        public static T Get<T>(object owner, string name) {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
