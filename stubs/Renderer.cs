// Stand-in for the console's renderer, which is not rebuilt: each drawing call adds a line of text.
using System.Collections.Generic;

namespace Meldator.NeoRetroBox;

public class FrameBuffer
{
	public List<string> calls = new List<string>();
}

public abstract class Renderer(FrameBuffer frameBuffer)
{
	protected void Cls(params object[] args)
	{
		frameBuffer.calls.Clear();
		Add("Cls", args);
	}

	protected void Camera(params object[] args)
	{
		Add("Camera", args);
	}

	protected void Opacity(params object[] args)
	{
		Add("Opacity", args);
	}

	protected void PSet(params object[] args)
	{
		Add("PSet", args);
	}

	protected void FillRect(params object[] args)
	{
		Add("FillRect", args);
	}

	protected void Spr(params object[] args)
	{
		Add("Spr", args);
	}

	protected void Print(params object[] args)
	{
		Add("Print", args);
	}

	protected void PrintShadow(params object[] args)
	{
		Add("PrintShadow", args);
	}

	protected void PrintO(params object[] args)
	{
		Add("PrintO", args);
	}

	private void Add(string name, object[] args)
	{
		frameBuffer.calls.Add(name + "(" + string.Join(", ", args) + ")");
	}
}
