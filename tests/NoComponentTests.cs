/*
 * Checks that an AxFBPlayer with no component attached throws AxHost.InvalidActiveXStateException
 * on component-backed gets, sets and calls, while BackColor and Enabled still work through the
 * Windows Forms control base.
 */
using System.Drawing;
using System.Windows.Forms;
using AxRendaTra;
using Xunit;

namespace AxRendaTra.Tests {

	public class NoComponentTests {

		[Fact]
		public void WithoutAComponentMembersThrowButBackColorAndEnabledUseTheBaseControl() {
			var player = new AxFBPlayer();
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => player.Zoom);
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => player.Filename = "movie.fbr");
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => player.Play());
			player.BackColor = Color.Red;
			Assert.Equal(Color.Red, player.BackColor);
			player.Enabled = false;
			Assert.False(player.Enabled);
		}
	}

}
