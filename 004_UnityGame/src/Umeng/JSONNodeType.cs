namespace Umeng
{
    public enum JSONNodeType
    {
        Object,
        String,
        Number,
        NullValue,
        Boolean,
        None,
    }
}
