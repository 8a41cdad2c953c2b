/*
 * The node kinds a JSONNode reports through Tag; placeholders report NullValue.
 */
namespace Umeng
{
    public enum JSONNodeType
    {
        Object,
        String,
        Number,
        Boolean,
        NullValue,
    }
}
