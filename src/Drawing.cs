using UnityEngine;

public class Drawing
{
    /// <summary>
    /// Shared 1x1 texture, created on first use by either drawing overload and reused after that.
    /// </summary>
    public static Texture2D lineTex;
    public static void DrawLine(Rect rect)
    {
        // Overloads given no color use GUI.contentColor, and overloads given no width use 1.
        DrawLine(rect, GUI.contentColor, 1f);
    }

    public static void DrawLine(Rect rect, Color color)
    {
        DrawLine(rect, color, 1f);
    }

    public static void DrawLine(Rect rect, float width)
    {
        DrawLine(rect, GUI.contentColor, width);
    }

    public static void DrawLine(Rect rect, Color color, float width)
    {
        // Draws the rect's diagonal from (x, y) to (xMax, yMax), so Rect(10, 10, 30, 40) runs from
        // (10, 10) to (40, 50).
        DrawLine(new Vector2(rect.x, rect.y), new Vector2(rect.xMax, rect.yMax), color, width);
    }

    public static void DrawLine(Vector2 pointA, Vector2 pointB)
    {
        if (lineTex == null)
        {
            lineTex = new Texture2D(1, 1);
        }
        DrawLine(pointA, pointB, GUI.contentColor, 1f);
    }

    public static void DrawLine(Vector2 pointA, Vector2 pointB, Color color)
    {
        DrawLine(pointA, pointB, color, 1f);
    }

    public static void DrawLine(Vector2 pointA, Vector2 pointB, float width)
    {
        DrawLine(pointA, pointB, GUI.contentColor, width);
    }

    /// <summary>
    /// GUILayout areas only work inside OnGUI. With A(0, 0) and B(3, 4) the length is 5 and the
    /// angle is about 53 degrees, positive because B lies lower on screen.
    /// </summary>
    public static void DrawLine(Vector2 pointA, Vector2 pointB, Color color, float width)
    {
        // Save the current GUI matrix, since we're going to make changes to it.
        Matrix4x4 matrix = GUI.matrix;

        // Generate a single pixel texture if it doesn't exist
        if (!lineTex) { lineTex = new Texture2D(1, 1); }

        // Store current GUI color, so we can switch it back later,
        // and set the GUI color to the color parameter
        Color savedColor = GUI.color;
        GUI.color = color;

        // Calculate the angle between pointA and pointB.
        float angle = Vector3.Angle(pointB - pointA, Vector2.right);

        // Vector3.Angle always returns a positive number.
        // If pointB is above pointA, then angle needs to be negative.
        if (pointA.y > pointB.y) { angle = -angle; }

        // Calculate the length of the needed line.
        // This is also the distance between pointA to pointB.
        float length = (pointA - pointB).magnitude;

        // Fit the needed line into a container GUILayout.
        GUILayout.BeginArea(new Rect(pointA.x, pointA.y, length, width));

        // Rotate the container by "angle" degrees.
        GUIUtility.RotateAroundPivot(angle, Vector2.zero);

        // Draw the line texture across the rotated container.
        GUI.DrawTexture(new Rect(0f, 0f, length, width), lineTex);

        // Fill the rest of the container with empty space.
        GUILayout.FlexibleSpace();

        // Close the container.
        GUILayout.EndArea();

        // Set the GUI Matrix back to what it was before
        GUI.matrix = matrix;

        // Set the GUI color back to what it was before
        GUI.color = savedColor;
    }
}
