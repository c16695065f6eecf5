/*
 * Fifteen named colours numbered 0 to 14 in listed order; a stored colour outside that range has
 * no member, and the zero default is white.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_colourDef_t
  {
    DSDBM_COLOUR_WHITE = 0,
    DSDBM_COLOUR_BLACK = 1,
    DSDBM_COLOUR_BLUE = 2,
    DSDBM_COLOUR_LIGHT_BLUE = 3,
    DSDBM_COLOUR_DARK_BLUE = 4,
    DSDBM_COLOUR_GREEN = 5,
    DSDBM_COLOUR_LIGHT_GREEN = 6,
    DSDBM_COLOUR_DARK_GREEN = 7,
    DSDBM_COLOUR_RED = 8,
    DSDBM_COLOUR_DARK_RED = 9,
    DSDBM_COLOUR_GRAY = 10,
    DSDBM_COLOUR_LIGHT_GRAY = 11,
    DSDBM_COLOUR_DARK_GRAY = 12,
    DSDBM_COLOUR_ORANGE = 13,
    DSDBM_COLOUR_ORANGE_RED = 14,
  }
}
