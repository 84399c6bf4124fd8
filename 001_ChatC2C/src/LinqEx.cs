/*
 * Supplies hand-written aggregate and lookup extensions: largest and smallest selected value,
 * float and double averages, int, float and double sums, a predicate existence test, and first or
 * last element with or without a filter. Each walks the sequence once and keeps a running result.
 * Most give a default on empty input: Max and Min return default(TCompare), the FirstOrDefault and
 * LastOrDefault variants return default(TSource), and the sums return zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class LinqEx {
    /// <summary>
    /// Returns the largest selected value, not the element that produced it.
    /// </summary>
    public static TCompare Max<TSource, TCompare>( this IEnumerable<TSource> source, Func<TSource, TCompare> selector )
        where TCompare : IComparable<TCompare>
    {
        TSource max_item = default( TSource );
        TCompare max_value = default( TCompare );
        bool found = false;
        foreach ( TSource I in source ) {
            var value = selector( I );
            // The found flag makes the first element always win the first pass,
            // whatever its value.
            if ( !found || value.CompareTo( max_value ) > 0 ) {
                max_value = value;
                max_item = I;
                found = true;
            }
        }

        return max_value;
    }

    /// <summary>
    /// Returns the smallest selected value; empty input gives default(TCompare), e.g. 0 for int,
    /// which need not match any element.
    /// </summary>
    public static TCompare Min<TSource, TCompare>( this IEnumerable<TSource> source, Func<TSource, TCompare> selector )
        where TCompare : IComparable<TCompare>
    {
        TSource min_item = default( TSource );
        TCompare min_value = default( TCompare );
        bool found = false;
        foreach ( TSource I in source ) {
            var value = selector( I );
            if ( !found || value.CompareTo( min_value ) < 0 ) {
                min_value = value;
                min_item = I;
                found = true;
            }
        }

        return min_value;
    }

    public static float Average<TSource>( this IEnumerable<TSource> source, Func<TSource, float> selector )
    {
        float retVal = 0.0f;
        float sum = 0.0f;
        int count = 0;
        foreach ( var I in source ) {
            sum += selector( I );
            count++;
        }
        // {1,2,4} gives 7/3, about 2.33; with no elements count is 0, and float 0/0 gives NaN.
        retVal = sum / count;
        return retVal;
    }

    public static double Average<TSource>( this IEnumerable<TSource> source, Func<TSource, double> selector )
    {
        double retVal = 0.0;
        double sum = 0.0;
        int count = 0;
        foreach ( var I in source ) {
            sum += selector( I );
            count++;
        }
        // Empty input gives NaN here as well.
        retVal = sum / count;
        return retVal;
    }

    public static int Sum<TSource>( this IEnumerable<TSource> source, Func<TSource, int> selector )
    {
        int retVal = 0;
        foreach ( var I in source ) {
            retVal += selector( I );
        }
        return retVal;
    }

    public static float Sum<TSource>( this IEnumerable<TSource> source, Func<TSource, float> selector )
    {
        float retVal = 0.0f;
        foreach ( var I in source ) {
            retVal += selector( I );
        }
        return retVal;
    }

    public static double Sum<TSource>( this IEnumerable<TSource> source, Func<TSource, double> selector )
    {
        double retVal = 0.0;
        foreach ( var I in source ) {
            retVal += selector( I );
        }
        return retVal;
    }

    public static bool Any<TSource>( this IEnumerable<TSource> coll, Func<TSource, bool> predicate )
    {
        // Stops at the first match, so later elements are not enumerated; an empty sequence gives
        // false.
        var itor = coll.GetEnumerator();
        while ( itor.MoveNext() ) {
            if ( predicate( itor.Current ) ) {
                return true;
            }
        }
        return false;
    }

    public static TSource FirstOrDefault<TSource>( this IEnumerable<TSource> source )
    {
        // A null source throws a plain Exception rather than ArgumentNullException.
        if ( source == null ) throw new Exception( "source is null" );

        foreach ( TSource I in source ) {
            return I;
        }
        // Reached only when the sequence is empty.
        return default( TSource );
    }

    public static TSource FirstOrDefault<TSource>( this IEnumerable<TSource> source, Func<TSource, bool> predicate )
    {
        if ( source == null ) throw new Exception( "source is null" );
        if ( predicate == null ) throw new Exception( "predicate is null" );

        foreach ( TSource I in source ) {
            if ( predicate( I ) ) {
                return I;
            }
        }
        return default( TSource );
    }

    public static TSource LastOrDefault<TSource>( this IEnumerable<TSource> source )
    {
        if ( source == null ) throw new Exception( "source is null" );

        TSource retVal = default( TSource );
        // Walks the whole sequence and keeps each element in turn, so the last one wins.
        foreach ( TSource I in source ) {
            retVal = I;
        }
        return retVal;
    }

    public static TSource LastOrDefault<TSource>( this IEnumerable<TSource> source, Func<TSource, bool> predicate )
    {
        if ( source == null ) throw new Exception( "source is null" );
        if ( predicate == null ) throw new Exception( "predicate is null" );

        TSource retVal = default( TSource );
        foreach ( TSource I in source ) {
            if ( predicate( I ) ) {
                // Every match overwrites retVal, so the last matching element is returned; no
                // match gives default.
                retVal = I;
            }
        }
        return retVal;
    }
}
