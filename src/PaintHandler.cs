using Graphics = brabeza144;
/// <summary>
/// Callback that draws with the given graphics at position (x, y).
/// </summary>
public delegate void PaintHandler(Graphics g, int x, int y);
