using Microsoft.VisualBasic;

namespace Singletons
{
	/// <summary>Stands for Interaction.InputBox(prompt, title, defaultResponse, xPos, yPos).</summary>
	public static class InputPrompt
	{
		public static string Invoke(string prompt, string title, string defaultResponse, int xPos, int yPos) => Interaction.InputBox(prompt, title, defaultResponse, xPos, yPos);
	}
}
