/*
 * Defines a parameterless delegate that returns a true or false condition.
 */
namespace Assets.Scripts
{
    public delegate bool ConditionalDelegate();
}
