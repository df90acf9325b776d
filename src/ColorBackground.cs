/*
 * A Unity property attribute that carries display settings. Its constructor sets only the category
 * type. The palette color, line color (red unless assigned) and the spacing and line sizes keep
 * their field defaults until something assigns them.
 */
using UnityEngine;

public class ColorBackground : PropertyAttribute
{
    public enum ColorType
    {
        None,
        DebugOnly,
        ModelDependent,
        GUI,
        Susla
    }

    public enum MaterialColor
    {
        None,
        RED,
        PINK,
        PURPLE,
        DEEP_PURPLE,
        INDIGO,
        BLUE,
        LIGHT_BLUE,
        CYAN,
        TEAL,
        GREEN,
        LIGHT_GREEN,
        LIME,
        YELLOW,
        AMBER,
        ORANGE,
        DEEP_ORANGE,
        BROWN,
        GREY,
        BLUE_GREY
    }
    
    public MaterialColor materialColor;
    public ColorType type;
    public Color lineColor = Color.red;
    public float spaceHeight;
    public float lineHeight;
    public float lineWidth;

    public ColorBackground(ColorType _type)
    {
        type = _type;
    }
}
