/*
 * Gives the EventDetails union serializer a static Initialize method whose body does nothing.
 */
using com.dropbox.core.stone;


namespace com.dropbox.core.v2.teamlog
{
  public sealed class EventDetails
  {
    internal class Serializer : UnionSerializer<EventDetails>
    {
      public static void Initialize()
      {
      }
    }
  }
}
