using System;

namespace AlneTix
{
	/// <summary>
	/// Okno wyboru sygnałów przypisanych do wyjścia.
	/// </summary>
	public class KonfigurujWyjscie : KonfigurujWejscie
	{
		public KonfigurujWyjscie() : base(cDev.oSignalNames, "Konfiguracja wyjścia")
		{
		}
	}
}
