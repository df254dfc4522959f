/*
 * Wraps one public int array, and [Serializable] lets serializers that honor that attribute
 * include it.
 */
using System;

[Serializable]
public class ArrayIndexes
{
    public int[] indexes;
}
