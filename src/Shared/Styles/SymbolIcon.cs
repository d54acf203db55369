/*
 * Marker shapes for plotted symbols, plus character-based and random choices.
 */
using System;

namespace Infragistics.UltraChart.Shared.Styles
{
	public enum SymbolIcon 
	{
		Character,
		Random,
		Plus,
		X,
		Triangle,
		Square,
		Circle,
		Diamond,
		UpsideDownTriangle
	}

	
}
