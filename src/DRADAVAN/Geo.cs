using System;

namespace DRADAVAN
{
  public class Geo
  {
    const double c_DegreesPerRadian     = 57.29577951308232;
    const double c_MilesPerKilometer    = 0.621371;  
    const double c_EarthRadiusKilometers = 6370.97327862;
    const double c_EarthRadiusMiles      = 3958.73803710938800;

 
    public Geo()
    {
    }
    public static double MilesToKilometers(double theDistanceMiles)
    {
      double distanceKM = theDistanceMiles / c_MilesPerKilometer;
      return distanceKM;
    }
    public static double KilometersToMiles(double theDistanceKM)
    {
      double distanceMiles = theDistanceKM * c_MilesPerKilometer;
      return distanceMiles;
    }
    public static string CalculateGridsquareFromCoordinates(double theLatitude, double theLongitude, int theLength = 6)
    {
      int interval, xindex, yindex;
      double xo, yo, xx, yy;
      string result = "";

      // Initialize parameters
      xx = 360;
      yy = 180;
      xo = theLongitude + 180;
      yo = theLatitude + 90;

      // Create 18x18 pixel matrix (2-letters)
      interval = 18;
      xindex = (int) (xo / (xx / interval) );
      yindex = (int) (yo / (yy / interval) );
      xo -= (xindex * (xx / interval));
      yo -= (yindex * (yy / interval));
      xx /= interval;
      yy /= interval;
      result += "ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring(xindex, 1);
      result += "ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring(yindex, 1);

      // Create 10-time 10x10 pixel matrix (2-digits)
      interval = 10;
      xindex = (int) (xo / (xx / interval) );
      yindex = (int) (yo / (yy / interval) );
      xo -= (xindex * (xx / interval));
      yo -= (yindex * (yy / interval));
      xx /= interval;
      yy /= interval;
      result += "0123456789".Substring(xindex, 1);
      result += "0123456789".Substring(yindex, 1);
     
      // Normalize 10x10 pixel matrix into 24x24 pixel matrix (2-letters)
      interval = 24;
      xindex = (int) (xo / (xx / interval) );
      yindex = (int) (yo / (yy / interval) );
      xo -= (xindex * (xx / interval));
      yo -= (yindex * (yy / interval));
      xx /= interval;
      yy /= interval;
      result += "abcdefghijklmnopqrstuvwxyz".Substring(xindex, 1);
      result += "abcdefghijklmnopqrstuvwxyz".Substring(yindex, 1);

      // Normalize 10x10 pixel matrix into 10x10 x 10x10 pixel matrix (2-digits)
      interval = 10;
      xindex = (int) (xo / (xx / interval) );
      yindex = (int) (yo / (yy / interval) );
      result += "0123456789".Substring(xindex, 1);
      result += "0123456789".Substring(yindex, 1);

      if (result.Length > theLength) result = result.Substring(0, theLength);

      return result;
    }
    public static string NormalizeGridSquare(string theGridsquare)
    {
      string resultGridsquare;

      // Return grid suares of appropriate length in proper case
      switch(theGridsquare.Length)
      {
        case 0:
          // Process no gridsquare
          resultGridsquare = "";
          break;
        case 2:
          // Process 2-character gridsquare

          // Set 1st 2 characters to uppercase
          resultGridsquare  = theGridsquare.Substring(0, 2).ToUpper();
          break;

        case 4:
          // Process 4-character gridsquare (use first 4 chars only)

          // Set 1st 4 characters to uppercase
          resultGridsquare = theGridsquare.Substring(0, 4).ToUpper();
          break;

        case 6:
          // Process 6-character gridsquare (use first 6 chars only)

          // Set 1st 4 characters to uppercase and last two
          // characters to lowercase
          resultGridsquare = theGridsquare.Substring(0, 4).ToUpper() + 
                             theGridsquare.Substring(4, 2).ToLower();
          break;
        case 8:
          // Process 8-character gridsquare (use first 8 chars only)

          // Set 1st 4 characters to uppercase and last four
          // characters to lowercase
          resultGridsquare = theGridsquare.Substring(0, 4).ToUpper() + 
                             theGridsquare.Substring(4, 4).ToLower();
          break;
        default:
          // Unknown gridsquare length
          resultGridsquare = theGridsquare;
          break;
      }

      return resultGridsquare;
    }
    public static double CalculateLatitudeFromGridsquare(string theGridsquare)
    {
      string localGridsquare;
      int index;
      double pixelArea, interval, result;
      char letter;

      // Create local gridsquare from input gridsquare with proper case
      localGridsquare = NormalizeGridSquare(theGridsquare);     

      // Extend 2-character gridsquare to 8-character gridsquare
      // using center of cell
      if (localGridsquare.Length == 2) localGridsquare += "54lm55";

      // Extend 4-character gridsquare to 8-character gridsquare
      // using center of cell
      if (localGridsquare.Length == 4) localGridsquare += "lm55";

      // Extend 6-character gridsquare to 8-character gridsquare
      // using center of cell
      if (localGridsquare.Length == 6) localGridsquare += "55";

      // Calculate the center of the gridsquare the recovered result
      pixelArea = 180;
      result = -pixelArea / 2;

      // Calcualte for indexed gridsquare character (18 x 18)
      interval = 18;
      pixelArea = pixelArea / interval;
      if (localGridsquare.Length >= 2)
      {
        letter = Convert.ToChar(localGridsquare.Substring(1, 1));
        index = letter - 'A';
        result += (pixelArea * index);
      }

      // Calculate for indexed gridsquare character (10 x 10)
      interval = 10;
      pixelArea = pixelArea / interval;
      if (localGridsquare.Length >= 4)
      {
        letter = Convert.ToChar(localGridsquare.Substring(3, 1));
        index = letter - '0';
        result += (pixelArea * index);
      }

      // Calculate for indexed gridsquare character (24 x 24)
      interval = 24;
      pixelArea = pixelArea / interval;
      if (localGridsquare.Length >= 6)
      {
        letter = Convert.ToChar(localGridsquare.Substring(5, 1));
        index = letter - 'a';
        result += (pixelArea * index);
      }

      // Calculate for indexed gridsquare character (10 x 10)
      interval = 10;
      pixelArea = pixelArea / interval;
      if (localGridsquare.Length >= 8)
      {
        letter = Convert.ToChar(localGridsquare.Substring(7, 1));
        index = letter - '0';
        result += (pixelArea * index);
      }

      return result;
    }
    public static double CalculateLongitudeFromGridsquare(string theGridsquare)
    {
      string localGridsquare;
      int index;
      double pixelArea, interval, result;
      char letter;

      // Create local gridsquare from input gridsquare with proper case

      localGridsquare = NormalizeGridSquare(theGridsquare);     

      // Extend 2-character gridsquare to 8-character gridsquare
      // using center of cell
      if (localGridsquare.Length == 2) localGridsquare += "54lm55";

      // Extend 4-character gridsquare to 8-character gridsquare
      // using center of cell
      if (localGridsquare.Length == 4) localGridsquare += "lm55";

      // Extend 6-character gridsquare to 8-character gridsquare
      // using center of cell
      if (localGridsquare.Length == 6) localGridsquare += "55";

      // Calculate the center of the gridsquare the recovered result
      pixelArea = 360;
      result = -pixelArea / 2;

      // Calcualte for indexed gridsquare character (18 x 18)
      interval = 18;
      pixelArea = pixelArea / interval;
      if (localGridsquare.Length >= 2)
      {
          letter = Convert.ToChar(localGridsquare.Substring(0, 1));
          index = letter - 'A';
          result += (pixelArea * index);
      }

      // Calculate for indexed gridsquare character (10 x 10)
      interval = 10;
      pixelArea = pixelArea / interval;
      if (localGridsquare.Length >= 4)
      {
          letter = Convert.ToChar(localGridsquare.Substring(2, 1));
          index = letter - '0';
          result += (pixelArea * index);
      }

      // Calculate for indexed gridsquare character (24 x 24)
      interval = 24;
      pixelArea = pixelArea / interval;
      if (localGridsquare.Length >= 6)
      {
        letter = Convert.ToChar(localGridsquare.Substring(4, 1));
        index = letter - 'a';
        result += (pixelArea * index);
      }

      // Calculate for indexed gridsquare character (10 x 10)
      interval = 10;
      pixelArea = pixelArea / interval;
      if (localGridsquare.Length >= 8)
      {
        letter = Convert.ToChar(localGridsquare.Substring(6, 1));
        index = letter - '0';
        result += (pixelArea * index);
      }

      return result;
    }
    public static double CalculateHeadingFromCoordinates(double theFromLatitude, double theFromLongitude, double theToLatitude, double theToLongitude)
    {
      double x;
      double from_latitude, from_longitude;
      double to_latitude, to_longitude;
      double delta_longitude;
      double y1, y2;

      from_latitude = theFromLatitude / c_DegreesPerRadian;
      from_longitude = theFromLongitude / c_DegreesPerRadian;

      to_latitude = theToLatitude / c_DegreesPerRadian;
      to_longitude = theToLongitude / c_DegreesPerRadian;

      delta_longitude = to_longitude - from_longitude;

      y1 = (Math.Sin(delta_longitude) * Math.Cos(to_latitude));
      y2 = ((Math.Cos(from_latitude) * Math.Sin(to_latitude)) - (Math.Sin(from_latitude) * Math.Cos(to_latitude) * Math.Cos(delta_longitude)));

      x = Math.Atan2(y1, y2) * c_DegreesPerRadian;

      // Convert negative angle (-180 .. +180) to compass angle (0 .. +360)
      if (x < 0) x += 360;

      return x;
    }
    public static double CalculateDistanceFromCoordinates(double theFromLatitude, double theFromLongitude, double theToLatitude, double theToLongitude)
    {
      double distanceMiles = CalculateDistanceFromCoordinatesCosine(theFromLatitude,
                                                                        theFromLongitude,
                                                                        theToLatitude,
                                                                        theToLongitude);

      return distanceMiles;
    }
    public static double CalculateDistanceFromCoordinatesCosine(double theFromLatitude, double theFromLongitude, double theToLatitude, double theToLongitude)
    {
      double distanceMiles;
      double from_latitude, from_longitude;
      double to_latitude, to_longitude;

      from_latitude = theFromLatitude / c_DegreesPerRadian;
      from_longitude = theFromLongitude / c_DegreesPerRadian;

      to_latitude = theToLatitude / c_DegreesPerRadian;
      to_longitude = theToLongitude / c_DegreesPerRadian;

      distanceMiles = Math.Acos(Math.Max(-1.0, Math.Min(1.0, (Math.Sin(from_latitude) * Math.Sin(to_latitude) + 
                                (Math.Cos(from_latitude) * Math.Cos(to_latitude) *
                                 Math.Cos(to_longitude - from_longitude)))))) * c_EarthRadiusMiles;
      return distanceMiles;
    }
    public static double CalculateDistanceFromCoordinatesHaversine(double theFromLatitude, double theFromLongitude, double theToLatitude, double theToLongitude)
    {
      double distanceMiles;
      double from_latitude, from_longitude;
      double to_latitude, to_longitude;
      double x, y;

      from_latitude = theFromLatitude / c_DegreesPerRadian;
      from_longitude = theFromLongitude / c_DegreesPerRadian;

      to_latitude = theToLatitude / c_DegreesPerRadian;
      to_longitude = theToLongitude / c_DegreesPerRadian;

      x = (to_longitude - from_longitude) * Math.Cos((from_latitude + to_latitude)/2);
      y = (to_latitude - from_latitude);
      distanceMiles = Math.Sqrt((x * x) + (y * y)) * c_EarthRadiusMiles;

      return distanceMiles;
    }
  }
}
