using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

static partial class PrimitiveBatch
{
	static VertexPositionColor[] vertices;
	static short[] indicies;
	static BasicEffect effect;
	static VertexBuffer vertexBuffer;
	static VertexDeclaration vertexDeclaration;
	static int numVertices;

	/// <summary>
	/// Starts a new batch of vertices.
	/// </summary>
	internal static void Begin()
	{
		numVertices = 0;
	}	

	/// <summary>
	/// Adds one vertex to the batch.
	/// </summary>
	/// <param name="x">X position</param>
	/// <param name="y">Y position</param>
	/// <param name="color">Vertex color</param>
	internal static void AddVertex(float x, float y, Color color)
	{
		// There is no bounds check here, so adding more vertices than the array holds throws.
		vertices[numVertices].Position.X = x;
		vertices[numVertices].Position.Y = y;
		vertices[numVertices].Color = color;

		numVertices++;
	}

	/// <summary>
	/// Renders the vertices added since Begin, if there are any.
	/// </summary>
	internal static void Flush()
	{
		// An empty batch never reaches Render.
		if (numVertices > 0)
			Render();
	}
}
