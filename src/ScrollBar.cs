using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

class ScrollBar
{    
    private const float  Friction  = .95f;
    private const int    MaxSpeed  = 100;
    private const float  Damping   = .666f;
    private const int    SnapRange = 220;

    private int rowHeight;
    private int centerOffset;

    private Rectangle area;
    
    private bool   dragging;    
    private Point  touchStart;
    private float  dragScale;

    private Vector2 dragOrigin;    
    internal int Index;                    

    #region interface
    /// <summary>
    /// Setters mark the bar dirty so the next update recomputes the position.
    /// </summary>
    internal void MarkDirty()                   { dirty = true; }
    internal void SetVelocity(int value)        { velocity=value; dirty = true; }
    internal void SetOffset(int value)          { offset=value; dirty = true; }
    #endregion interface
    
    //--
    private float  offset = -31;
    private float  velocity = -1;   
    private MovingAverage history = new MovingAverage(5);
    private bool   dirty= true;

    internal ScrollBar(Rectangle bounds, int height, int center)
    {
        area = bounds;
        rowHeight = height;
        // Stores the top of the centred row: for a 50-pixel row centred at 145 this is 120.
        centerOffset = center-rowHeight/2;                
    }   

    #region static fields
    private static readonly RasterizerState Scissor = new RasterizerState { ScissorTestEnable = true };     
    #endregion static fields
}
