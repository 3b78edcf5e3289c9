// Stand-in for the MahApps.Metro package, with only the member this project calls.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace MahApps.Metro.Controls
{
	public static class TreeHelper
	{
		public static IEnumerable<T> FindChildren<T>( this DependencyObject source, bool forceUsingTheVisualTreeHelper ) where T : DependencyObject
		{
			var children = new List<DependencyObject>();

			// A null source throws in this stub, whereas MahApps returns no children for null.
			if ( forceUsingTheVisualTreeHelper )
			{
				for ( int i = 0; i < VisualTreeHelper.GetChildrenCount( source ); i++ )
					children.Add( VisualTreeHelper.GetChild( source, i ) );
			}
			else
			{
				foreach ( object child in LogicalTreeHelper.GetChildren( source ) )
				{
					if ( child is DependencyObject dependencyObject )
						children.Add( dependencyObject );
				}
			}

			foreach ( DependencyObject child in children )
			{
				if ( child is T found )
					yield return found;

				foreach ( T descendant in child.FindChildren<T>( forceUsingTheVisualTreeHelper ) )
					yield return descendant;
			}
		}
	}
}
