namespace WpfHostWinFormHelloCone
{
	using System.Windows;
	using System.Windows.Forms;
	using System.Windows.Forms.Integration;
	using IXLAVIK.Inventor.Win.Viewers;
	using IXLAVIK.Inventor.Win;

	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : System.Windows.Application
	{

	}

}
