/*
 * Subclass of SpriteRoot with no members of its own.
 */
using UnityEngine;

public class SimpleSprite : SpriteRoot
{
}
