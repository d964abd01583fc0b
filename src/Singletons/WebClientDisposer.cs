using System;

namespace Singletons
{
	/// <summary>Stands for IDisposable.Dispose().</summary>
	public static class WebClientDisposer
	{
		public static void Execute(IDisposable disposable) => disposable.Dispose();
		public static void Invoke(IDisposable disposable) => disposable.Dispose();
	}
}
