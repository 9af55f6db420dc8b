/*
 * Entry point that links the view and controller to each other, gives the controller a model, then
 * hands control to the view.
 */
namespace MyFlashCard {
	public class App {
		public App() {}

		[System.STAThread]
		static void Main() {
			View view = new View();
			Controller controller = new Controller();
			view.setController( controller );
			controller.setView( view );
			Model model = new Model();
			controller.setModel( model );
			view.Start();
		}
	}
}
