/// <summary>
/// Nine anchor positions on a three-by-three grid, ordered row by row, so TopLeft is 0 and
/// BottomRight is 8.
/// </summary>
public enum PivotPresets
{
    TopLeft,
    TopCenter,
    TopRight,
    MiddleLeft,
    MiddleCenter,
    MiddleRight,
    BottomLeft,
    BottomCenter,
    BottomRight
}
