/*
 * CocktailSort extensions for List<T>. One requires IComparable<T>; the other takes a Comparison
 * delegate, so it works for any type.
 */
using System;
using System.Collections.Generic;

public static class Extensions
{
    public static void CocktailSort<T>(this List<T> list) where  T: System.IComparable<T>
    {
    }

    public static void CocktailSort<T>(this List<T> list, Comparison<T> comparison)
    {
    }
}
