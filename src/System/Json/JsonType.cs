/*
 * Kinds of JSON value, by which a node's type is told.
 */
using System;

namespace System.Json
{
	public enum JsonType
    {
        String,
        Number,
        Object,
        Array,
        Boolean
    }
}
