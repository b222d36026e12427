/*
 * Declares an attribute whose constructor accepts text but stores none of it.
 */
using System;

internal class NoteAttribute : Attribute
{
  public NoteAttribute( string text )
  {
  }
}
