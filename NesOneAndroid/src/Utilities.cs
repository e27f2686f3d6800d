/*
 * Shared helpers for the activities. They apply the orientation setting, work out on-screen button
 * positions for both orientations from the display size, and keep the recently run games in a text
 * file in the app folder. RootActivity and Renderer are static fields that MainActivity fills in
 * OnCreate for other code to use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Android.App;
using Android.Content.PM;
using Android.Graphics;

namespace NesOneAndroid
{
    public static class Utilities
    {
        public static MainActivity RootActivity;
        public static EmulatorRenderer Renderer;

        // Positions are worked out for the largest button size, so every size stays on screen.
        const int Margin = 20;
        const int LargeButton = 115;
        const int LargeSmallButtonHeight = 58;
        const int LargeDirection = 288;

        public static void SetActivityOrientation(Activity activity)
        {
            // Case-insensitive: "Portrait" or "PORTRAIT" selects portrait, and any other value,
            // including null, gives landscape.
            if (string.Compare(Settings.Orientation, "portrait", true) == 0)
                activity.RequestedOrientation = ScreenOrientation.Portrait;
            else
                activity.RequestedOrientation = ScreenOrientation.Landscape;
        }

        /// <summary>
        /// Places the buttons of both orientations inside the screen of the activity: the d-pad at
        /// the lower left, A and B at the lower right with A+B above them, Select and Start in the middle.
        /// </summary>
        public static void LoadButtonPositions(Activity activity)
        {
            var metrics = activity.Resources.DisplayMetrics;
            // Landscape uses the long side as width and portrait uses it as height, whichever way
            // the device is held right now.
            int longSide = Math.Max(metrics.WidthPixels, metrics.HeightPixels);
            int shortSide = Math.Min(metrics.WidthPixels, metrics.HeightPixels);

            // The array order is fixed by ButtonPositions: d-pad, Select, Start, B, A, A+B.
            Point[] landscape = ButtonPositions(longSide, shortSide);
            Settings.DirectionButtonLandscapePosition = landscape[0];
            Settings.SelectButtonLandscapePosition = landscape[1];
            Settings.StartButtonLandscapePosition = landscape[2];
            Settings.BButtonLandscapePosition = landscape[3];
            Settings.AButtonLandscapePosition = landscape[4];
            Settings.ABButtonLandscapePosition = landscape[5];

            Point[] portrait = ButtonPositions(shortSide, longSide);
            Settings.DirectionButtonPortraitPosition = portrait[0];
            Settings.SelectButtonPortraitPosition = portrait[1];
            Settings.StartButtonPortraitPosition = portrait[2];
            Settings.BButtonPortraitPosition = portrait[3];
            Settings.AButtonPortraitPosition = portrait[4];
            Settings.ABButtonPortraitPosition = portrait[5];
        }

        /// <summary>
        /// Worked example for 1920 by 1080: bottomRow is 945 and middleRow is 694. The d-pad goes
        /// at (20, 772), Select at (835, 694), Start at (970, 694), B at (1650, 945) and A at
        /// (1785, 945). A+B goes at (1718, 810), because 135 / 2 truncates to 67.
        /// </summary>
        private static Point[] ButtonPositions(int width, int height)
        {
            int bottomRow = height - Margin - LargeButton;
            int middleRow = height - 2 * Margin - LargeDirection - LargeSmallButtonHeight;
            return new Point[]
            {
                new Point(Margin, height - Margin - LargeDirection),
                new Point(width / 2 - Margin / 2 - LargeButton, middleRow),
                new Point(width / 2 + Margin / 2, middleRow),
                new Point(width - 2 * (Margin + LargeButton), bottomRow),
                new Point(width - Margin - LargeButton, bottomRow),
                new Point(width - Margin - LargeButton - (Margin + LargeButton) / 2, height - 2 * (Margin + LargeButton)),
            };
        }

        /// <summary>
        /// Reading AppFolder also creates the app folder, so the file's directory exists before a
        /// write.
        /// </summary>
        private static string RecentGamesFile { get { return System.IO.Path.Combine(Settings.AppFolder, "recent.txt"); } }

        /// <summary>
        /// The games run before, most recent first, kept across starts.
        /// </summary>
        public static List<string> RecentGames()
        {
            // Before any game has run the file is missing, and an empty list is returned.
            if (File.Exists(RecentGamesFile) == false)
                return new List<string>();
            // Blank lines are dropped, so an empty line in the file adds no entry.
            return File.ReadAllLines(RecentGamesFile).Where(a => a != string.Empty).ToList();
        }

        public static void AddRecentGame(string romPath)
        {
            List<string> games = RecentGames();
            // Removes the first copy of the path before putting it at the front. For example, [a,
            // b, c] with b added becomes [b, a, c], so the path this method adds appears only
            // once.
            games.Remove(romPath);
            games.Insert(0, romPath);
            // Rewrites the whole file each time, in the new order.
            File.WriteAllLines(RecentGamesFile, games);
        }
    }
}
