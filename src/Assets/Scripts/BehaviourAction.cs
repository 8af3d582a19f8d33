/*
 * Defines the delegate and result states for a behaviour action.
 */
namespace Assets.Scripts
{
    public delegate BehaviourState BehaviourActionDelegate();
    public enum BehaviourState { Failure = 0, Success = 1, Running = 2, Invalid = 3 };
}
