/*
 * Builds the status window with no settings file and checks that it is a single shared instance,
 * that the address label is bare and that its images load.
 */
using System.Windows.Forms;
using Xunit;

namespace VMStats.Tests {
	public class StartTests {
		[Fact]
		public void getMainFormBuildsTheRealFormWithItsResourcesWithoutSettings() {
			Support.useTemporarySettings();
			Support.forgetMainForm();
			mainForm form = mainForm.getMainForm();
			Assert.Same( form, mainForm.getMainForm() );
			Assert.Equal( "Virtual Environment", Support.control<Label>( form, "veAddress" ).Text );
			Assert.NotNull( Support.control<PictureBox>( form, "pictureBox2" ).Image );
			Assert.NotNull( Support.control<PictureBox>( form, "pictureRightsizer" ).Image );
		}
	}
}
