/*
 * Holds what a range legend shows: title, description, a min-to-max value span, a smooth flag and
 * a color array. The range, flag and colors are fixed at construction, while the title and
 * description can be changed.
 */
using General.Core.Drawing;
using System;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
	public class RangeLegendData
	{
		private string m_title;
		private string m_description;
		private RGBAColor[] m_colorList;
		private double m_maxValue;
		private double m_minValue;
		private bool m_smooth;

		public RangeLegendData(string title, string description, double maxValue, double minValue, bool smooth, RGBAColor[] colorList)
		{
			m_title = title;
			m_description = description;
			m_maxValue = maxValue;
			m_minValue = minValue;
			m_smooth = smooth;
			// The array is stored by reference, so changes the caller makes to its elements show
			// through ColorList.
			m_colorList = colorList;
		}

		public bool Smooth => m_smooth;
		public double MinValue => m_minValue;
		public double MaxValue => m_maxValue;
		public RGBAColor[] ColorList=> m_colorList;

		public String Description
		{
			get
			{
				return m_description;
			}

			set
			{
				m_description = value;
			}
		}

		public String Title 
		{
			get
			{
				return m_title;
			}

			set
			{
				m_title = value;
			}
		}

		
	}
}
