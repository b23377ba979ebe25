/*
 * Defines serializable parameter records for region-processing steps, all derived from one empty
 * base so that any step can be held and binary-serialized through that base type. The set-style
 * steps carry only a text field, the morphology steps carry a structuring-element shape with size
 * settings, and the shape-selection step carries a feature name plus lower and upper limits for
 * each feature.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace ZenviNo
{
    /// <summary>
    /// Empty base with no fields; it must keep the Serializable attribute, because binary
    /// serialization of a derived step fails when any type in its hierarchy lacks it.
    /// </summary>
    [System.Serializable]
    public class itemBase
    {
    }

    [System.Serializable]
    class Union : itemBase
    {
        /// <summary>
        /// Only setting of this step type; it starts as an empty string, never null.
        /// </summary>
        internal string temp = "";
    }

    [System.Serializable]
    class Connection : itemBase
    {
        internal string temp = "";
    }

    [System.Serializable]
    class Difference : itemBase
    {
        internal string temp = "";
    }

    [System.Serializable]
    class Intersection : itemBase
    {
        internal string temp = "";
    }

    [System.Serializable]
    class Symm_difference : itemBase
    {
        internal string temp = "";
    }

    [System.Serializable]
    class Fill : itemBase
    {
        internal string temp = "";
    }

    /// <summary>
    /// Shape of a morphology step's structuring element.
    /// </summary>
    enum erosiontype
    {
        /// <summary>
        /// Value names are used as they stand; the morphology classes below default to this one.
        /// </summary>
        cicle,
        rectangle
    }

    [System.Serializable]
    class Erosion : itemBase
    {
        /// <summary>
        /// Erosion differs from its siblings by defaulting ElementSize to 3 and carrying a single
        /// AreaSize instead of a MinArea/MaxArea pair.
        /// </summary>
        internal erosiontype eytype = erosiontype.cicle;
        internal int rectwidth = 5;
        internal int rectheight = 5;
        internal double ElementSize = 3;
        internal int AreaSize = 5;
    }

    [System.Serializable]
    class Dilation : itemBase
    {
        internal erosiontype eytype = erosiontype.cicle;
        internal int rectwidth = 5;
        internal int rectheight = 5;
        internal double ElementSize = 1;
        /// <summary>
        /// MinArea and MaxArea default to a 1 to 50 range.
        /// </summary>
        internal int MinArea = 1;
        internal int MaxArea = 50;
    }

    [System.Serializable]
    class Open : itemBase
    {
        internal erosiontype eytype = erosiontype.cicle;
        internal int rectwidth = 5;
        internal int rectheight = 5;
        internal double ElementSize = 1;
        internal int MinArea = 1;
        internal int MaxArea = 50;
    }

    [System.Serializable]
    class Close : itemBase
    {
        internal erosiontype eytype = erosiontype.cicle;
        internal int rectwidth = 5;
        internal int rectheight = 5;
        internal double ElementSize = 1;
        internal int MinArea = 1;
        internal int MaxArea = 50;
    }

    [Serializable]
    class SelectShape : itemBase
    {
        /// <summary>
        /// Defaults to "area", whose limits default to 10 to 100.
        /// </summary>
        internal string SelectType = "area";

        internal double AreaUpLimit = 100;
        internal double AreaDownLimit = 10;

        /// <summary>
        /// Row and column limits share the 10 to 100 default; every later pair defaults to 0 to 1.
        /// </summary>
        internal double RowUpLimit = 100;
        internal double RowDownLimit = 10;

        internal double ColumnUpLimit = 100;
        internal double ColumnDownLimit = 10;

        internal double circularityUpLimit = 1;
        internal double circularityDownLimit = 0;

        internal double compactnessUpLimit = 1;
        internal double compactnessDownLimit = 0;

        internal double convexityUpLimit = 1;
        internal double convexityDownLimit = 0;

        internal double rectangularityUpLimit = 1;
        internal double rectangularityDownLimit = 0;

        internal double raUpLimit = 1;
        internal double raDownLimit = 0;

        internal double widthUpLimit = 1;
        internal double widthDownLimit = 0;

        internal double heightUpLimit = 1;
        internal double heightDownLimit = 0;

        /// <summary>
        /// Like every pair here, the down limit defaults below the up limit.
        /// </summary>
        internal double phiUpLimit = 1;
        internal double phiDownLimit = 0;
    }
}
