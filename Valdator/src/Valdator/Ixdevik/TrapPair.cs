/*
 * Data holder that pairs two Trap objects, each with a flag, plus nullable points for a section
 * centre, an inner corner, corrected trap points and four section points. It computes nothing: the
 * constructor fills only the traps and flags, and every point stays null until it is assigned
 * through its setter.
 */
namespace Valdator.Ixdevik
{
	using Valdator.Math;
	using Valdator.Ixdevik.Model;

	internal class TrapPair
	{
		/// <summary>
		/// Traps are stored as given, with no null checks.
		/// </summary>
		public TrapPair(Trap trap1, Trap trap2, bool trap1P1, bool trap2P1)
		{
			this.m_trap1 = trap1;
			this.m_trap2 = trap2;
			this.m_trap1P1 = trap1P1;
			this.m_trap2P1 = trap2P1;
		}

		public Trap Trap1
		{
			get { return m_trap1; }
			set { m_trap1 = value; }
		}

		public Trap Trap2
		{
			get { return m_trap2; }
			set { m_trap2 = value; }
		}

		public bool Trap1P1
		{
			get { return m_trap1P1; }
			set { m_trap1P1 = value; }
		}

		public bool Trap2P1
		{
			get { return m_trap2P1; }
			set { m_trap2P1 = value; }
		}

		public Vector2D? SectionCenter
		{
			get { return m_sectionCenter; }
			set { m_sectionCenter = value; }
		}

		public Vector2D? SectionInnerCorner
		{
			get { return m_sectionInnerCorner; }
			set { m_sectionInnerCorner = value; }
		}

		public Vector2D? Trap1PCorrected
		{
			get { return m_trap1PCorrected; }
			set { m_trap1PCorrected = value; }
		}

		public Vector2D? Trap2PCorrected
		{
			get { return m_trap2PCorrected; }
			set { m_trap2PCorrected = value; }
		}

		public Vector2D? Section11
		{
			get { return m_section11; }
			set { m_section11 = value; }
		}

		public Vector2D? Section12
		{
			get { return m_section12; }
			set { m_section12 = value; }
		}

		public Vector2D? Section21
		{
			get { return m_section21; }
			set { m_section21 = value; }
		}

		public Vector2D? Section22
		{
			get { return m_section22; }
			set { m_section22 = value; }
		}

		private Trap m_trap1;
		private Trap m_trap2;
		private bool m_trap1P1;
		private bool m_trap2P1;
		/// <summary>
		/// Reading Value on any of these before it is set throws InvalidOperationException, as with
		/// any Nullable.
		/// </summary>
		private Vector2D? m_sectionCenter;
		private Vector2D? m_sectionInnerCorner;
		private Vector2D? m_trap1PCorrected;
		private Vector2D? m_trap2PCorrected;
		private Vector2D? m_section11;
		private Vector2D? m_section12;
		private Vector2D? m_section21;
		private Vector2D? m_section22;
	}
}
