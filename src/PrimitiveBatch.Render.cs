using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

static partial class PrimitiveBatch
{
	static PrimitiveBatch()
	{
		// Up to four vertices a row, for the 40-pixel rows that fit on one screen.
		vertices = new VertexPositionColor[4 * Palette.Height / Palette.RowHeight];
		effect = new BasicEffect(elvoNor.TunerGame.Device);
		effect.VertexColorEnabled = true;
		// Screen coordinates, y down.
		effect.Projection = Matrix.CreateOrthographicOffCenter(0, Palette.Width, Palette.Height, 0, 0, 1);
	}

	/// <summary>
	/// Draws the batched vertex pairs as lines.
	/// </summary>
	static void Render()
	{
		effect.CurrentTechnique.Passes[0].Apply();
		elvoNor.TunerGame.Device.DrawUserPrimitives(PrimitiveType.LineList, vertices, 0, numVertices / 2);
	}
}
