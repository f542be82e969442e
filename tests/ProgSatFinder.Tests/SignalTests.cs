/*
 * Checks how the main window follows the tuner's signal: the level and quality labels, both bar
 * pictures, the chart's values, the lock label and its colour, and the sound file read in tone and
 * voice mode. Bar samples a bar image 3 pixels on each side of the percentage held in the picture
 * box's Tag. It compares those pixels with pixel 1,1 of the front and back resource images. Read
 * marks a sound file with an old access time and waits for a read to move it. Each test mutes
 * again and closes its window in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ProgSatFinder.Tests.Harness;
using Res = ProgSatFinder.Properties.Resources;

namespace ProgSatFinder.Tests
{
    public class SignalTests
    {
        static string Text(Form f, string label)
        {
            return Get<Control>(f, label).Text;
        }

        static List<int> Chart(Form f)
        {
            // Reads the m_Values list of perfChart1 through Get; the tests treat it as the chart's
            // plotted points.
            return Get<List<int>>(Get<SpPerfChart.PerfChart>(f, "perfChart1"), "m_Values");
        }

        /// <summary>The bar's colours just left and right of v percent.</summary>
        static int[] Bar(Form f, string box)
        {
            return Ui(() =>
            {
                PictureBox p = Get<PictureBox>(f, box);
                // Tag holds the percent, and the width is multiplied before dividing. For example,
                // a 200-pixel box at 78 gives 200*78/100 = 156, so pixels 153 and 159 are sampled.
                int x = p.Width * (int)p.Tag / 100;
                Bitmap b = (Bitmap)p.Image;
                // When x is below 3, the left sample would fall outside the image, so 0 is
                // returned for it. Row 8 is used for both samples.
                return new[] { x < 3 ? 0 : b.GetPixel(x - 3, 8).ToArgb(), b.GetPixel(x + 3, 8).ToArgb() };
            });
        }

        /// <summary>
        /// The colours a bar should show before and after its mark.
        /// </summary>
        static readonly int Front = Res.LevebBarFront.GetPixel(1, 1).ToArgb(), Back = Res.LevebBarBack.GetPixel(1, 1).ToArgb();

        [Fact]
        public void BarsNumbersChartAndLockFollowTheTuner()
        {
            // IntervalMs=150 sets timer1's interval, as the first assertion checks.
            MainForm1 f = Start("IntervalMs=150");
            try
            {
                Assert.Equal(150, Ui(() => Get<Timer>(f, "timer1").Interval));
                // The level label shows a bare number and the quality label adds %.
                Assert.True(WaitFor(() => Text(f, "LevelLabel") == "78" && Text(f, "QualityLabel") == "65%" && Text(f, "LockLabelLabel") == "Locked"));
                Assert.Equal(Color.Green, Ui(() => Get<Label>(f, "LockLabelLabel").ForeColor));
                Assert.Equal(78, Ui(() => Get<PictureBox>(f, "LevelPictureBox1").Tag));
                Assert.Equal(new[] { Front, Back }, Bar(f, "LevelPictureBox1"));
                Assert.Equal(65, Ui(() => Get<PictureBox>(f, "QualityPictureBox1").Tag));
                Assert.Equal(new[] { Front, Back }, Bar(f, "QualityPictureBox1"));
                // Level mode is selected at start, so once the chart has more than one point,
                // every point is the level, 78.
                Assert.True(WaitFor(() => Chart(f).Count > 1 && Chart(f).All(v => v == 78)));

                Ui(() => Get<RadioButton>(f, "QualityRadioButton1").PerformClick());
                Assert.True(WaitFor(() => Chart(f).Count > 1 && Chart(f).All(v => v == 65)));

                SetSignal(40, 30);
                // The chart's last point is 30, the quality, because quality mode is still
                // selected.
                Assert.True(WaitFor(() => Text(f, "LevelLabel") == "40" && Text(f, "QualityLabel") == "30%" && Chart(f).Last() == 30));
                Assert.Equal(40, Ui(() => Get<PictureBox>(f, "LevelPictureBox1").Tag));
                Assert.Equal(new[] { Front, Back }, Bar(f, "LevelPictureBox1"));

                Ui(() => Get<ComboBox>(f, "TransponderListComboBox").SelectedItem = "10834 V 27500");
                // Selecting 10834 V 27500 loses the lock: both labels drop to 0 and the lock text
                // reads No signal.
                Assert.True(WaitFor(() => Text(f, "LockLabelLabel") == "No signal" && Text(f, "LevelLabel") == "0" && Text(f, "QualityLabel") == "0%"));
                Assert.Equal(Color.Maroon, Ui(() => Get<Label>(f, "LockLabelLabel").ForeColor));
                // At 0 percent, the left sample is 0 and only the right sample shows the back
                // colour.
                Assert.Equal(Back, Bar(f, "LevelPictureBox1")[1]);
                Assert.True(WaitFor(() => Chart(f).Count > 1 && Chart(f).All(v => v == 0)));
            }
            finally
            {
                Close(f);
            }
        }

        static int[] Images(Form f)
        {
            // Pixel 5,5 of each button image is compared with the same pixel of the enabled and
            // disabled resource images.
            return Ui(() => new[] { "MuteButton1", "ToneButton1", "VoiceButton2" }.Select(b => ((Bitmap)Get<Button>(f, b).Image).GetPixel(5, 5).ToArgb()).ToArray());
        }

        static int[] Colours(params Bitmap[] images)
        {
            return images.Select(b => b.GetPixel(5, 5).ToArgb()).ToArray();
        }

        static void Click(Form f, string button)
        {
            Ui(() => Get<IButtonControl>(f, button).PerformClick());
        }

        /// <summary>True when the cue thread reads that sound file (its access time moves).</summary>
        static bool Read(string file)
        {
            string path = Path.Combine(Root, "Sound", file);
            File.SetLastAccessTime(path, new DateTime(2000, 1, 1));
            // Only a new read of the file moves the access time past the old value set just
            // before; the wait lasts up to 5000.
            return WaitFor(() => File.GetLastAccessTime(path).Year > 2000, 5000);
        }

        [Fact]
        public void SoundButtonsSetTheCueAndTheSignalPicksItsFile()
        {
            MainForm1 f = Start("IntervalMs=150");
            try
            {
                Assert.Equal(SoundManager.EState.Mute, SoundManager.GetState());
                Assert.Equal(Colours(Res.mute_enabled, Res.tone_disabled, Res.microphone_disabled), Images(f));
                Assert.True(WaitFor(() => Text(f, "LevelLabel") == "78"));

                Click(f, "ToneButton1");
                Assert.Equal(SoundManager.EState.Tone, SoundManager.GetState());
                Assert.Equal(Colours(Res.mute_disabled, Res.tone_enabled, Res.microphone_disabled), Images(f));
                // At level 78, tone mode reads the 70-80 file. After switching to quality, 65, it
                // reads the 60-70 file.
                Assert.True(Read(@"Tones/70-80.wav"));
                Ui(() => Get<RadioButton>(f, "QualityRadioButton1").PerformClick());
                Assert.True(Read(@"Tones/60-70.wav"));

                Click(f, "VoiceButton2");
                Assert.Equal(SoundManager.EState.Voice, SoundManager.GetState());
                Assert.Equal(Colours(Res.mute_disabled, Res.tone_disabled, Res.microphone_enabled), Images(f));
                // Voice mode reads the file named after the quality percent, 65, in the en-en
                // folder.
                Assert.True(Read(@"Voice/en-en/65.wav"));

                Click(f, "MuteButton1");
                Assert.Equal(SoundManager.EState.Mute, SoundManager.GetState());
                Assert.Equal(Colours(Res.mute_enabled, Res.tone_disabled, Res.microphone_disabled), Images(f));
            }
            finally
            {
                // Muting in finally leaves SoundManager in Mute for the tests that follow.
                Click(f, "MuteButton1");
                Close(f);
            }
        }
    }
}
