/// <summary>
/// The data a notification carries to its listeners.
/// </summary>
public class NotiData
{
}
