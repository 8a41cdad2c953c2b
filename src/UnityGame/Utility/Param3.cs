/*
 * Generic holders for two or three values. Each value is stored as one type and exposed as
 * another, converted by casting through object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityGame.Utility
{
    public class Param2<T1, T2, T3, T4>
    {
        private T1 _Param0;
        private T2 _Param1;

        public T3 Param0
        {
            // The cast succeeds only when the runtime object fits the target type. Storing a
            // string as object and reading it as string works, but unboxing a boxed int as long
            // throws InvalidCastException.
            get { return (T3)(object)_Param0; }
            set { _Param0 = (T1)(object)value; }
        }

        public T4 Param1
        {
            get { return (T4)(object)_Param1; }
            set { _Param1 = (T2)(object)value; }
        }
    }

    public class Param3<T1, T2, T3, T4, T5, T6>
    {
        private T1 _Param0;
        private T2 _Param1;
        private T3 _Param2;

        public T4 Param0
        {
            get { return (T4)(object)_Param0; }
            set { _Param0 = (T1)(object)value; }
        }

        public T5 Param1
        {
            get { return (T5)(object)_Param1; }
            set { _Param1 = (T2)(object)value; }
        }

        public T6 Param2
        {
            get { return (T6)(object)_Param2; }
            set { _Param2 = (T3)(object)value; }
        }
    }
}
