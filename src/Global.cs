public static class Global {
	// Set once level 1's parachute drop is over.
	public static bool finishperachute;
}
