/*
 * Small helpers over lists, dictionaries and arrays: add a list item only when it is absent,
 * insert or overwrite a dictionary entry, find the longest and shortest string length, and copy a
 * slice of an array.
 */
using System;
using System.Collections.Generic;

namespace PriveLio
{
    /// <summary>
    /// function for List<T> extenssion
    /// <para></para>
    /// <para>///========================  ArrayList_PowerExtend ==============</para>
    /// <para></para>
    /// </summary>
    //========================  ArrayList_PowerExtend ==============
    public static class ArrayList_PowerExtend
    {
        /// <summary>
        /// Returns true when the item was added and false when an equal item, as judged by
        /// List.Contains, was already present, so items added this way never repeat.
        /// </summary>
        public static Boolean CheckAddCLF<T>(this List<T> keys, T key)
        {
            if (keys.Contains(key))
                return false; // key is existed
            keys.Add(key);
            return true;
        }
        public static void AddItemCLF<TKey, TValue>(this Dictionary<TKey, TValue> Dict, TKey key, TValue value)
        {
            if (Dict.ContainsKey(key))
                Dict[key] = value;
            else
                Dict.Add(key, value);
        }

        /// <summary>
        /// The array must hold at least one string, because the scan starts from element 0; with a
        /// single element, that element's length is returned.
        /// </summary>
        public static int GetMaxLengthCLF(this String[] datas)
        {
            int maxNameLen = datas[0].Length;
            for (int i = 1; i < datas.Length; i++)
                if (datas[i].Length > maxNameLen)
                    maxNameLen = datas[i].Length;
            return maxNameLen;
        }

        public static int GetMinLengthCLF(this String[] datas)
        {
            int minNameLen = datas[0].Length;
            for (int i = 1; i < datas.Length; i++)
                if (datas[i].Length < minNameLen)
                    minNameLen = datas[i].Length;
            return minNameLen;
        }

        /// <summary>
        /// Copies length elements from start on, so start + length must not exceed the array
        /// length; for {a,b,c,d} with length 2 and start 1 the result is {b,c}.
        /// </summary>
        public static T[] GetRangeArrayCLF<T>(this T[] array, int length, int start=0)
        {
            var ary = new T[length];
            for (int i=0; i<length; i++)
                ary[i] = array[start + i];
            return ary;
        }
    }
}
