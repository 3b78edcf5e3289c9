/*
 * Dims a window by adding a translucent Grid as the last child of its top-level Grid; Dispose
 * removes it again, so it pairs with Apply.
 */
using MachineManager.Helpers;
using MahApps.Metro.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MachineManager.WindowFaderLib
{
	public class WindowFader : IDisposable
	{
		/// <summary>
		/// Alpha 178 of 255 leaves the overlay about 70% opaque.
		/// </summary>
		Brush Background = new SolidColorBrush( Color.FromArgb( 178, 11, 65, 83 ) );

		Grid grid;
		Grid rootGrid;

		public void Apply( Window window )
		{
			Log.WriteLine( "WindowFader Applying to '{0}'", window.Title );

			grid     = CreateGrid();
			rootGrid = FindRootGrid( window );

			if ( grid != null && rootGrid != null )
				rootGrid.Children.Add( grid );
		}

		public Grid CreateGrid()
		{
			Log.WriteLine( "WindowFader creating grid" );
				
			return new Grid()
			{
				Background = Background
			};
		}

		public Grid FindRootGrid( Window window )
		{
			foreach ( Grid testGrid in window.FindChildren<Grid>( false ) )
			{
				// Only a Grid directly parented by the window qualifies; without one, Apply adds
				// nothing.
				if ( testGrid.Parent == window )
					return testGrid;
			}

			return null;
		}

		public void Dispose()
		{
			Log.WriteLine( "WindowFader disposing" );
				
			rootGrid?.Children.Remove( grid );
		}
	}
}
