/*
 * Adds extension helpers over sequences: callback iteration with or without a running index, a
 * random pick from a list, key-based max and min search, pairwise combining of two sequences,
 * first-per-key filtering, position search, and a reflection-driven loop over an untyped object.
 * The keyed searches pull one enumerator by hand and keep the best element beside its key, so the
 * selector runs once per element. Overloads without a comparer pass Comparer<TKey>.Default, and
 * IndexOf delegates to FindIndex.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// IEnumerable extensions
/// </summary>
public static class IEnumerableEx {
    public static void Each<T>( this IEnumerable<T> container, Action<T> action )
	{
		// A null container counts as empty, so the action is never called.
		if ( container == null ) {
			return;
		}
		using( var itor = container.GetEnumerator() ) {
			if ( itor == null ) {
				return;
			}
			while ( itor.MoveNext() ) {
				action( itor.Current );
			}
		}
	}
	public static void Each<T>( this IEnumerable<T> container, Action<T, int> action )
	{
		// The index counts elements from zero in enumeration order, so the third element gets 2.
		int index = 0;
		if ( container == null ) {
			return;
		}
		using( var itor = container.GetEnumerator() ) {
			if ( itor == null ) {
				return;
			}
			while ( itor.MoveNext() ) {
				action( itor.Current, index++ );
			}
		}
	}
    
    public static T RandomElement<T>( this IList<T> container ) {
        // With int arguments UnityEngine.Random.Range excludes the upper bound, so the index falls
        // in 0..Count-1.
        return container[ UnityEngine.Random.Range( 0, container.Count ) ];
    }

    public static TSource MaxBy<TSource, TKey>( this IEnumerable<TSource> source, Func<TSource, TKey> selector ) where TSource : class
    {
        return source.MaxBy( selector, Comparer<TKey>.Default );
    }
    
    public static IEnumerable<TResult> Zip<T1, T2, TResult>( this IEnumerable<T1> seq1, IEnumerable<T2> seq2, Func<T1, T2, TResult> resultSelector )
    {
        List<TResult> results = new List<TResult>();
        var itor1 = seq1.GetEnumerator();
        var itor2 = seq2.GetEnumerator();
        
        // Results are built eagerly into a list, and the loop ends when either sequence runs out,
        // so {1,2,3} with {a,b} gives two results.
        while( itor1.MoveNext() && itor2.MoveNext() )
        {
            results.Add( resultSelector( itor1.Current, itor2.Current ) );
        }

        return results;
    }

    public static TSource MaxBy<TSource, TKey>( this IEnumerable<TSource> source, Func<TSource, TKey> selector, IComparer<TKey> comparer ) where TSource : class
    {
        using( var itor = source.GetEnumerator() ) {
            if ( !itor.MoveNext() ) {
                // Empty input returns null here, while MinBy throws; the class constraint on
                // TSource is what allows the null.
                return null;
            }
            var max_elem = itor.Current;
            var max_key = selector( max_elem );
            while ( itor.MoveNext() ) {
                var I = itor.Current;
                var key = selector( I );
                // Strict greater-than keeps the earliest of tied elements.
                if ( comparer.Compare( key, max_key ) > 0 ) {
                    max_elem = I;
                    max_key = key;
                }
            }
            return max_elem;
        }
    }

    public static TSource MinBy<TSource, TKey>( this IEnumerable<TSource> source, Func<TSource, TKey> selector )
    {
        return source.MinBy( selector, Comparer<TKey>.Default );
    }

    public static TSource MinBy<TSource, TKey>( this IEnumerable<TSource> source, Func<TSource, TKey> selector, IComparer<TKey> comparer )
    {
        using( var itor = source.GetEnumerator() ) {
            if ( !itor.MoveNext() ) {
                throw new InvalidOperationException( "Sequence was empty" );
            }
            var min_elem = itor.Current;
            var min_key = selector( min_elem );
            while ( itor.MoveNext() ) {
                var I = itor.Current;
                var key = selector( I );
                // Strict less-than keeps the earliest of tied elements.
                if ( comparer.Compare( key, min_key ) < 0 ) {
                    min_elem = I;
                    min_key = key;
                }
            }
            return min_elem;
        }

    }

    public static IEnumerable<TResult> Discrete<TResult, T1>( this IEnumerable<TResult> seq, Func<TResult, T1> func ) {
        // GroupBy keeps groups in order of each key's first appearance, so {1,2,3,4} with x % 2
        // yields {1,2}.
        return seq.GroupBy( func ).Select( g => g.First() );
    }

    public static int IndexOf<T>( this IEnumerable<T> items, T item ) {
        return items.FindIndex( i => EqualityComparer<T>.Default.Equals( item, i ) );
    }

    public static int FindIndex<T>( this IEnumerable<T> items, Func<T, bool> predicate ) {
        if ( items == null ) {
            throw new ArgumentNullException( "items" );
        }

        if ( predicate == null ) {
            throw new ArgumentNullException( "predicate" );
        }

        // Positions count from zero and the first match wins, e.g. x > 5 over {3,7,9} gives 1; no
        // match gives -1.
        int retVal = 0;
        foreach ( var item in items ) {
            if ( predicate( item ) ) {
                return retVal;
            }
            retVal++;
        }
        return -1;
    }

    public static void ForEach<T>( object enumerable, Action<T> action ) {
        if ( enumerable == null ) {
            return;
        }

        // Finds the non-generic IEnumerable interface among the object's interfaces, so
        // GetEnumerator can be called through reflection.
        var enumerator_type = enumerable.GetType().GetInterfaces()
            .First( x => !x.IsGenericType && x == typeof( IEnumerable ) );
        if ( enumerator_type == null ) {
            throw new ArgumentException( "Object does not implement IEnumerable interface", "enumerable" );
        }
        var get_enumerator = enumerator_type.GetMethod( "GetEnumerator" );
        if ( get_enumerator == null ) {
            throw new InvalidOperationException( "Failed to get 'GetEnumberator()' method info from IEnumerable type" );
        }

        IEnumerator it = null;
        try {
            it = (IEnumerator)get_enumerator.Invoke( enumerable, null );
            if ( it is IEnumerator ) {
                while ( it.MoveNext() ) {
                    // Each element is cast to T, so an element of another type throws
                    // InvalidCastException partway through the loop.
                    action( (T)it.Current );
                }
            }
            else {
                Debug.Log( string.Format( "{0}.GetEnumerator() returned '{1}' instead of IEnumerator.", enumerable.ToString(), it.GetType().Name ) );
            }
        }
        finally {
            // The enumerator is disposed when it implements IDisposable, even if the action
            // throws.
            var disp = it as IDisposable;
            if ( disp != null ) {
                disp.Dispose();
            }
        }
    }
}
