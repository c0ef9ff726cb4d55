/*
 * Declares the sealed EventType class and its nested union-based serializer type.
 */
using com.dropbox.core.util;
using com.dropbox.core.json;
using com.dropbox.core.stone;


namespace com.dropbox.core.v2.teamlog{
sealed public class EventType{

internal class Serializer : UnionSerializer<EventType>{
}

}
// END OF com.dropbox.core.v2.teamlog.EventType
}
