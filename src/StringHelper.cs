/*
 * Reverses a string; sortAlgo reverses paths with it to extract the last segment.
 */
using System;

namespace autoSort {
    static class StringHelper {
        public static string ReverseString(string s) {
            char[] arr = s.ToCharArray();
            Array.Reverse(arr);
            return new string(arr);
        }
    }
}
