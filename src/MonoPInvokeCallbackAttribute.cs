/*
 * An attribute that takes a type argument; its constructor stores nothing.
 */
using System;
using System.Security;

public sealed class MonoPInvokeCallbackAttribute : Attribute
{
	public MonoPInvokeCallbackAttribute(Type type)
	{
	}
}
