/*
 * Builds the editing surface for one IGPlateCBB connection as four regions of zone view models,
 * and each zone reads and writes the connection directly. Assemble returns the regions. Each
 * region carries delegates that, when invoked, create zones, subscribe them to
 * PonDataValueChanged, record them in mZones and add them to the ZoneList they are given,
 * sometimes nesting more delegates for child lists. When a zone reports a change, the event is
 * passed on to this view model's listeners and every other recorded zone is told to refresh. The
 * connection and database given to the constructor are shared by every zone.
 */
#region USING DIRECTIVES

using System ;
using System.Collections.Generic ;

using ConnectionDesignFramework ;
using ConnectionDesignFramework.Database ;
using ConnectionDesignFrameworkVM ;

using ENConnectionDesign ;
using ENConnectionDesign.Connections ;
using ENConnectionDesign.LanguageStrings ;

using General.Core ;
using Bentley.LorneRia.DesktopControls.PropertyEditor ;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;

using SteelFrameConnectionElements;

#endregion


namespace ENConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    /// <summary>
    /// This is the connection being edited. Every zone receives this same instance, so a value
    /// written through one zone is what all the others read back.
    /// </summary>
    private readonly IGPlateCBB mConnection ;
    /// <summary>
    /// The database is passed to every zone constructor and is not otherwise read in this class.
    /// </summary>
    private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase ;

    /// <summary>
    /// Holds every zone created by the region delegates, in creation order, and is the list that
    /// NotifyAllDataValueChanged and NotifyZonesChange walk. Each run of a delegate appends new
    /// zone objects, and nothing in this class removes them.
    /// </summary>
    private List<RegionZoneViewModel> mZones ;

    #region CONSTRUCTORS

    /// <summary>
    /// Stores the connection and database and starts with an empty zone list. In this class, zones
    /// are added only inside the delegates that the CreateRegion methods build.
    /// </summary>
    public GPlateCBB_VM( IGPlateCBB Connection , ConnectionDesignFramework.Database.IConnectionDatabase Database )
    {
      mConnection = Connection ;
      mDatabase = Database ;

      mZones = new List<RegionZoneViewModel>();
    }

    #endregion CONSTRUCTORS

    #region OVERRIDE METHODS

    /// <summary>
    /// Asks every recorded zone to refresh, with no sender excluded. When no zones have been
    /// recorded yet, the loop does nothing.
    /// </summary>
    public void NotifyAllDataValueChanged()
    {
      foreach ( RegionZoneViewModel zone in mZones )
        zone.NotifyChange() ;
    }

    #endregion OVERRIDE METHODS

    #region METHODS

    /// <summary>
    /// Returns four regions in a fixed order, 0 to 3, and each one is built by its own CreateRegion
    /// method.
    /// </summary>
    public IRegion[] Assemble()
    {
      IRegion[] regions = new IRegion[]{
        CreateRegion0(),
        CreateRegion1(),
        CreateRegion2(),
        CreateRegion3(),
      };

      // This call only releases spare list capacity. The count and order of the zones already in
      // mZones do not change, and later Add calls still work.
      mZones.TrimExcess();

      return regions ;
    }

    /// <summary>
    /// Region 0 holds a single zone, GPlateCBB_VM_Zone0, which is added through the AddData
    /// overload that takes no label string.
    /// </summary>
    private IRegion CreateRegion0()
    {
      return new Region( ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000094, true,
               new ZoneListDelegate(
                 ( ZoneList z0, IRegion Owner0 , IZone Parent0 ) =>
                 {
                   // The zone is subscribed before it is recorded and added, so any change it
                   // raises from then on reaches PonDataValueChanged. Recording it in mZones lets
                   // it be refreshed when another zone changes.
                   GPlateCBB_VM_Zone0 zone0 = new GPlateCBB_VM_Zone0( mConnection, mDatabase ) ;
                   zone0.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
                   mZones.Add( zone0 ) ;

                   z0.AddData(
                     Owner0, Parent0, zone0 );
                 }
               )) ;
    }

    /// <summary>
    /// Region 1 has the same shape as region 0 but uses Zone1. The object initializer sets Expanded
    /// to false after the Region constructor runs, and this is the only one of the four regions
    /// here that sets Expanded.
    /// </summary>
    private IRegion CreateRegion1()
    {
      return new Region(
        ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000095, true ,
        new ZoneListDelegate(
          ( ZoneList z0 , IRegion Owner0 , IZone Parent0 ) =>
          {
            GPlateCBB_VM_Zone1 zone0 = new GPlateCBB_VM_Zone1( mConnection, mDatabase ) ;
            zone0.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
    mZones.Add( zone0 ) ;

            z0.AddData(
             Owner0 , Parent0 , zone0 );
            }
          ))
      {Expanded = false} ;
    }

    /// <summary>
    /// Region 2 adds Zone2 straight to its own list, then a child list whose delegate adds seven
    /// labelled zones, Zone3 through Zone9. The region therefore holds eight zones once both
    /// delegates have run.
    /// </summary>
    private IRegion CreateRegion2()
    {
      return new Region(
        ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000096, true ,
        new ZoneListDelegate(
          ( ZoneList z0 , IRegion Owner0 , IZone Parent0 ) =>
          {
            GPlateCBB_VM_Zone2 zone0 = new GPlateCBB_VM_Zone2( mConnection, mDatabase ) ;
            zone0.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
            mZones.Add( zone0 ) ;

            z0.AddData(
             Owner0, Parent0, zone0 );

            // The child delegate receives its own ZoneList, owner and parent. Zones added through
            // Child1 use the labelled AddData overload, unlike Zone2 above.
            z0.AddChildren( Owner0 , Parent0 ,
              new ZoneListDelegate(
                ( ZoneList Child1 , IRegion Owner1 , IZone Parent1 ) =>
                {
                  // Zones 3 to 9 each follow the same four steps: create the zone, subscribe to
                  // it, record it, and add it with a label. The order of these blocks is the order
                  // in which they are added to Child1.
                  GPlateCBB_VM_Zone3 zone1 = new GPlateCBB_VM_Zone3( mConnection, mDatabase ) ;
                  zone1.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
    mZones.Add( zone1 ) ;
                  // This zone's label is the only one in region 2's child list that region 3 does
                  // not reuse.
                  Child1.AddData(
                    ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000006, Owner1 , Parent1 , zone1 );


                  // This label and the next one are given again to Zone10 and Zone11 in region 3.
                  GPlateCBB_VM_Zone4 zone2 = new GPlateCBB_VM_Zone4( mConnection, mDatabase ) ;
                  zone2.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
    mZones.Add( zone2 ) ;
                  Child1.AddData(
                    ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000004, Owner1 , Parent1 , zone2 );


                  GPlateCBB_VM_Zone5 zone3 = new GPlateCBB_VM_Zone5( mConnection, mDatabase ) ;
                  zone3.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
    mZones.Add( zone3 ) ;
                  Child1.AddData(
                    ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000005, Owner1 , Parent1 , zone3 );


                  // The labels used from here through Zone9 are reused as the captions of region
                  // 3's four nested sub-lists.
                  GPlateCBB_VM_Zone6 zone4 = new GPlateCBB_VM_Zone6( mConnection, mDatabase ) ;
                  zone4.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
    mZones.Add( zone4 ) ;
                  Child1.AddData(
                    ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000194, Owner1 , Parent1 , zone4 );


                  GPlateCBB_VM_Zone7 zone5 = new GPlateCBB_VM_Zone7( mConnection, mDatabase ) ;
                  zone5.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
    mZones.Add( zone5 ) ;
                  Child1.AddData(
                    ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000195, Owner1 , Parent1 , zone5 );


                  GPlateCBB_VM_Zone8 zone6 = new GPlateCBB_VM_Zone8( mConnection, mDatabase ) ;
                  zone6.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
    mZones.Add( zone6 ) ;
                  Child1.AddData(
                    ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000196, Owner1 , Parent1 , zone6 );


                  GPlateCBB_VM_Zone9 zone7 = new GPlateCBB_VM_Zone9( mConnection, mDatabase ) ;
                  zone7.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
    mZones.Add( zone7 ) ;
                  Child1.AddData(
                    ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000197, Owner1 , Parent1 , zone7 );
                })
            ) ;
          }
        )) ;
    }

    /// <summary>
    /// Region 3 adds no zone of its own. Its single child list holds Zone10 and Zone11, then four
    /// labelled sub-lists of two zones each, which gives ten zones in all, Zone10 to Zone19.
    /// </summary>
    private IRegion CreateRegion3()
    {
      return new Region(
        ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C2, true ,
        new ZoneListDelegate(
          ( ZoneList z0 , IRegion Owner0 , IZone Parent0 ) =>
          {

            // This AddChildren call passes no label, while the nested AddChildren calls below each
            // pass one.
            z0.AddChildren( Owner0 , Parent0 , new ZoneListDelegate(
              ( ZoneList Child1 , IRegion Owner1 , IZone Parent1 ) =>
              {
                // Zone10 and Zone11 sit directly in the child list, ahead of the four sub-lists,
                // because their AddData calls come first.
                GPlateCBB_VM_Zone10 zone10 = new GPlateCBB_VM_Zone10( mConnection, mDatabase ) ;
                zone10.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
                mZones.Add( zone10 ) ;
                Child1.AddData(
                  ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000004, Owner1 , Parent1 ,
                  zone10 );

                GPlateCBB_VM_Zone11 zone11 = new GPlateCBB_VM_Zone11( mConnection, mDatabase ) ;
                zone11.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
                mZones.Add( zone11 ) ;
                Child1.AddData(
                  ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000005, Owner1 , Parent1 ,
                  zone11 );

                // Each of the four sub-lists pairs the same two labels, 1C3 and 1C4, with a
                // different pair of zones: 12 and 13, 14 and 15, 16 and 17, and 18 and 19.
                Child1.AddChildren(
                  ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000194, Owner1 , Parent1 ,
                  new ZoneListDelegate(
                    ( ZoneList Child2 , IRegion Owner2 , IZone Parent2 ) =>
                    {
                      // Inside a sub-list, the first zone always gets label 1C3 and the second
                      // gets 1C4, so keep the zone numbers and labels in step when adding or
                      // removing a zone.
                      GPlateCBB_VM_Zone12 zone12 = new GPlateCBB_VM_Zone12( mConnection, mDatabase ) ;
                      zone12.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
                      mZones.Add( zone12 ) ;
                      Child2.AddData(
                        ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C3, Owner2 , Parent2 ,
                        zone12 );

                      GPlateCBB_VM_Zone13 zone13 = new GPlateCBB_VM_Zone13( mConnection, mDatabase ) ;
                      zone13.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
                      mZones.Add( zone13 ) ;
                      Child2.AddData(
                        ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C4, Owner2 , Parent2 ,
                        zone13 );
                    }
                  )
                );

                // This sub-list has the same shape as the one above and holds Zone14 and Zone15
                // under the next label.
                Child1.AddChildren(
                  ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000195, Owner1 , Parent1 ,
                  new ZoneListDelegate(
                    ( ZoneList Child2 , IRegion Owner2 , IZone Parent2 ) =>
                    {
                      GPlateCBB_VM_Zone14 zone14 = new GPlateCBB_VM_Zone14( mConnection, mDatabase ) ;
                      zone14.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
                      mZones.Add( zone14 ) ;
                      Child2.AddData(
                        ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C3, Owner2 , Parent2 ,
                        zone14 );

                      GPlateCBB_VM_Zone15 zone15 = new GPlateCBB_VM_Zone15( mConnection, mDatabase ) ;
                      zone15.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
                      mZones.Add( zone15 ) ;
                      Child2.AddData(
                        ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C4, Owner2 , Parent2 ,
                        zone15 );
                    }
                  )
                );

                // Same shape again, holding Zone16 and Zone17.
                Child1.AddChildren(
                  ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000196, Owner1 , Parent1 ,
                  new ZoneListDelegate(
                    ( ZoneList Child2 , IRegion Owner2 , IZone Parent2 ) =>
                    {
                      GPlateCBB_VM_Zone16 zone16 = new GPlateCBB_VM_Zone16( mConnection, mDatabase ) ;
                      zone16.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
                      mZones.Add( zone16 ) ;
                      Child2.AddData(
                        ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C3, Owner2 , Parent2 ,
                        zone16 );

                      GPlateCBB_VM_Zone17 zone17 = new GPlateCBB_VM_Zone17( mConnection, mDatabase ) ;
                      zone17.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
                      mZones.Add( zone17 ) ;
                      Child2.AddData(
                        ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C4, Owner2 , Parent2 ,
                        zone17 );
                    }
                  )
                );

                // This is the last sub-list, holding Zone18 and Zone19, and it completes the ten
                // zones of region 3.
                Child1.AddChildren(
                  ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_00000197, Owner1 , Parent1 ,
                  new ZoneListDelegate(
                    ( ZoneList Child2 , IRegion Owner2 , IZone Parent2 ) =>
                    {
                      GPlateCBB_VM_Zone18 zone18 = new GPlateCBB_VM_Zone18( mConnection, mDatabase ) ;
                      zone18.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
                      mZones.Add( zone18 ) ;
                      Child2.AddData(
                        ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C3, Owner2 , Parent2 ,
                        zone18 );

                      GPlateCBB_VM_Zone19 zone19 = new GPlateCBB_VM_Zone19( mConnection, mDatabase ) ;
                      zone19.DataValueChanged += new EventHandler( PonDataValueChanged ) ;
                      mZones.Add( zone19 ) ;
                      Child2.AddData(
                        ENConnectionDesign.LanguageStrings.ENStrings.LABEL_SCR_000001C4, Owner2 , Parent2 ,
                        zone19 );
                    }
                  )
                );
              })
            );
          }
        )) ;
    }
   


    #endregion METHODS

    #region EVENT HANDLERS

    /// <summary>
    /// Passes a zone's change on to this view model's own DataValueChanged subscribers with the
    /// original sender, then refreshes every other zone. For example, if Zone3 raises the event,
    /// listeners see Zone3 as the sender, and every recorded zone except Zone3 gets NotifyChange. A
    /// sender that is not a RegionZoneViewModel becomes null, and since every recorded zone is a
    /// new object and never null, all zones are then refreshed.
    /// </summary>
    private void PonDataValueChanged( object Sender , EventArgs e )
    {
      // The null check skips the forward when nobody has subscribed. The zone refresh below runs
      // either way.
      if ( DataValueChanged != null )
        DataValueChanged( Sender , e ) ;

      NotifyZonesChange( Sender as RegionZoneViewModel ) ;
    }

    private void NotifyZonesChange( RegionZoneViewModel Zone )
    {
      foreach ( RegionZoneViewModel zone in mZones )
      {
        // The sender is skipped so it is not asked to refresh for its own change. All other zones
        // are refreshed in creation order.
        if ( zone != Zone )
          zone.NotifyChange() ;
      }
    }

    #endregion EVENT HANDLERS

    #region PROPERTIES

    /// <summary>
    /// Raised for each change reported by any zone, with that zone as the sender.
    /// </summary>
    public event EventHandler DataValueChanged ;

    /// <summary>
    /// Reads and writes go straight to the connection, with no change check and no event raised
    /// here.
    /// </summary>
    public string Name
    {
      get { return mConnection.Name ; }
      set { mConnection.Name = value ; }
    }

    /// <summary>
    /// This is a pass-through like Name, with no change check and no notification.
    /// </summary>
    public bool Optimize
    {
      get { return mConnection.Optimize ; }
      set { mConnection.Optimize = value ; }
    }

    #endregion PROPERTIES

    #region INNER CLASSES

    /// <summary>
    /// Zone0 covers loads and four general options, numbered 1 to 5. Loads has OrderIndex 0 and the
    /// other four have 1 to 4, the same numbers carried by the two PropertyGroup attributes.
    /// </summary>
    [PropertyGroup( "LABEL_SCR_00000083" , typeof( ENStrings ) , 0 , 0 )]
    [PropertyGroup( "LABEL_SCR_00000084" , typeof( ENStrings ) , 1 , 4 )]
    private class GPlateCBB_VM_Zone0 : RegionZoneViewModel
    {
      private readonly IGPlateCBB mConnection ;
      private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase ;

      /// <summary>
      /// Wraps the connection's Loads once, at construction. The Loads property reads and writes
      /// records through this wrapper rather than through mConnection.
      /// </summary>
      private LoadsCBB_VM mLoadsContent ;

      public GPlateCBB_VM_Zone0(
        IGPlateCBB Connection ,
        ConnectionDesignFramework.Database.IConnectionDatabase Database )
      {
        mConnection = Connection ;
        mDatabase = Database ;

        mLoadsContent = new LoadsCBB_VM( mConnection.Loads ) ;
      }

      /// <summary>
      /// Returns true as soon as any of indices 1 to 5 is active on the connection, checked in that
      /// order. It returns false only when all five are inactive.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        foreach ( int index in
          new int[]{
            1 , 2 , 3 , 4 , 5
                   } )
        {
          if ( mConnection.IsActive( index ) )
            return true ;
        }

        return false ;
      }

      [PropertyAttribute( 1 , "LABEL_SCR_00000016" , typeof( ENStrings ) , OrderIndex = 0 , Html = "LoadsCBB" , IsLeading = false )]
      [PropertyWorksheetAttribute( "LABEL_SCR_00000086" , typeof( ENStrings ) )]
      public LoadsCBBRecord_VM[] Loads
      {
        get { return mLoadsContent.Records ; }
        // Unlike the other setters here, this one has no equality check, so every assignment
        // notifies, even when the same array is assigned again.
        set
        {
          mLoadsContent.Records = value;              
          NotifyPropertiesChanged();          
        }
      }

      /// <summary>
      /// Each IsVisible property is linked by its PropertyVisible number to the property with the
      /// same PropertyAttribute number. It reads IsActive with that number, so the connection
      /// decides visibility.
      /// </summary>
      [PropertyVisible( 1 )]
      public bool IsVisibleLoads
      {
        get { return mConnection.IsActive( 1 ) ; }
      }

      /// <summary>
      /// Exposes an enum as an int for a dropdown. The int is the enum's underlying value, and
      /// ManualList offers the keys 0 and 1.
      /// </summary>
      [PropertyAttribute( 2 , "LABEL_SCR_00000193" , typeof( ENStrings ) , OrderIndex = 1 , IsLeading = false )]
      public int Manual
      {
        get { return Convert.ToInt32( mConnection.Manual ) ; }
        set
        {
          // Returning early on an unchanged value skips both the write to the connection and the
          // NotifyPropertiesChanged call.
          if ( (int) mConnection.Manual == value )
            return ;

          // An int-to-enum cast does not check that the int names a defined member, so the value
          // stored is exactly what the editor sends.
          mConnection.Manual = (GussetDimensionCalculationMethod) value ;

          NotifyPropertiesChanged() ;
        }
      }

      /// <summary>
      /// The key of the chosen entry, 0 or 1, is what the Manual setter receives. A new array is
      /// built on every read.
      /// </summary>
      [PropertyValues( 2 )]
      public DisplayedKeyValuePair<int>[] ManualList
      {
        get
        {
          return
            new DisplayedKeyValuePair<int>[]{
              new DisplayedKeyValuePair<int>( 0, ENStrings.DROPDOWN_SCR_00000069 ),
              new DisplayedKeyValuePair<int>( 1, ENStrings.DROPDOWN_SCR_0000006A ) 
 
            } ;
        }
      }

      [PropertyVisible( 2 )]
      public bool IsVisibleManual
      {
                get { return mConnection.IsActive(2); }
      }

      /// <summary>
      /// Follows the same int-over-enum pattern as Manual, with the keys 0, 1 and 2 offered by
      /// MomentProvidedByList.
      /// </summary>
      [PropertyAttribute( 3 , "LABEL_SER_00000006" , typeof( ENStrings ) , OrderIndex = 2 , Html = "MomProvBy" , IsLeading = false )]

      public int MomentProvidedBy
      {
        get { return Convert.ToInt32( mConnection.MomentProvidedBy ) ; }
        set
        {
          if ( (int) mConnection.MomentProvidedBy == value )
            return ;

          mConnection.MomentProvidedBy = (UFMMomentAppliedToInterface) value ;

          NotifyPropertiesChanged() ;
        }
      }

      /// <summary>
      /// The three keys become UFMMomentAppliedToInterface values through the cast in the setter
      /// above.
      /// </summary>
      [PropertyValues( 3 )]
      public DisplayedKeyValuePair<int>[] MomentProvidedByList
      {
        get
        {
          return
            new DisplayedKeyValuePair<int>[]{
              new DisplayedKeyValuePair<int>( 0, ENStrings.DROPDOWN_SER_00000007 ),
              new DisplayedKeyValuePair<int>( 1, ENStrings.DROPDOWN_SER_00000006 ),
              new DisplayedKeyValuePair<int>( 2, ENStrings.DROPDOWN_SCR_00000051 )
            } ;
        }
      }

      [PropertyVisible( 3 )]
      public bool IsVisibleMomentProvidedBy
      {
        get { return mConnection.IsActive( 3 ) ; }
      }


      [PropertyAttribute( 4 , "LABEL_SCR_0000009D" , typeof( ENStrings ) , OrderIndex = 3 , Html = "ThreadConditionEN" , IsLeading = false )]

      public bool ShearPlanePassesThroughBoltThreads
      {
        get { return mConnection.ShearPlanePassesThroughBoltThreads ; }
        set
        {
          // The bool setters write and notify only when the value actually flips, for example from
          // false to true.
          if ( mConnection.ShearPlanePassesThroughBoltThreads == value )
            return ;

          mConnection.ShearPlanePassesThroughBoltThreads = value ;

          NotifyPropertiesChanged() ;
        }
      }

      [PropertyVisible( 4 )]
      public bool IsVisibleShearPlanePassesThroughBoltThreads
      {
        get { return mConnection.IsActive( 4 ) ; }
      }


      /// <summary>
      /// This is the last property of Zone0. Its number, 5, is also the highest index checked by
      /// IsAnyDataActive.
      /// </summary>
      [PropertyAttribute( 5 , "LABEL_SCR_0000009E" , typeof( ENStrings ) , OrderIndex = 4 , Html = "CorrosiveInfluenceEN" , IsLeading = false )]
      public bool IsCorrosionExposed
      {
        get { return mConnection.IsCorrosionExposed ; }
        set
        {
          if ( mConnection.IsCorrosionExposed == value )
            return ;

          mConnection.IsCorrosionExposed = value ;

          NotifyPropertiesChanged() ;
        }
      }

      [PropertyVisible( 5 )]
      public bool IsVisibleIsCorrosionExposed
      {
        get { return mConnection.IsActive( 5 ) ; }
      }

    }

    [PropertyGroup( "LABEL_SCR_00000087" ,
       typeof( ENStrings ) , 0 , 5 )]
    [PropertyGroup( "LABEL_SCR_00000088" ,
       typeof( ENStrings ) , 6 , 23 )]
    [PropertyGroup( "LABEL_SCR_00000089" ,
       typeof( ENStrings ) , 24 , 31 )]
    private partial class GPlateCBB_VM_Zone1 : RegionZoneViewModel
    {
      /// <summary>
      /// Same fields as Zone0, but there is no loads wrapper, because every Zone1 property maps
      /// straight onto the connection.
      /// </summary>
      private readonly IGPlateCBB mConnection ;
      private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase ;


      public GPlateCBB_VM_Zone1(
        IGPlateCBB Connection ,
        ConnectionDesignFramework.Database.IConnectionDatabase Database )
      {
        mConnection = Connection ;
        mDatabase = Database ;
      }

      /// <summary>
      /// Checks indices 6 through 37, 32 of them, in ascending order and returns true at the first
      /// active one. The order only affects how soon the loop stops.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        foreach ( int index in
          new int[]{
            6 , 7 , 8 , 9 , 10 , 11 , 12 , 13 , 14 , 15 ,
            16, 17 , 18 , 19 , 20 , 21 , 22 , 23 , 24 , 25 ,
            26, 27 , 28 , 29 , 30 , 31 , 32 , 33 , 34 , 35 , 36 , 37
                   } )
        {
          if ( mConnection.IsActive( index ) )
            return true ;
        }

        return false ;
      }

      #region National Annex parameters

      /// <summary>
      /// String equality in C# compares by value, so assigning identical text, or null when the
      /// stored value is already null, neither writes nor notifies.
      /// </summary>
      [PropertyAttribute( 6 , "LABEL_SCR_00000028" , typeof( ENStrings ) , OrderIndex = 0 , Html = "NationalAnnexParameters" , IsLeading = true )]
      public string NationalAnnexDescription
      {
        get { return mConnection.NationalAnnexDescription ; }
        set
        {
          if ( mConnection.NationalAnnexDescription == value )
            return ;

          mConnection.NationalAnnexDescription = value ;

          NotifyPropertiesChanged() ;
        }
      }

      [PropertyVisible( 6 )]
      public bool IsVisibleNationalAnnexDescription
      {
        get { return mConnection.IsActive( 6 ) ; }
      }

      /// <summary>
      /// Has the same check-write-notify shape as the description above, for the bolt grade text.
      /// </summary>
      [PropertyAttribute( 7 , "LABEL_SCR_00000029" , typeof( ENStrings ) , OrderIndex = 1 , Html = "NationalAnnexParameters" , IsLeading = true )]
      public string AllowedBoltGrades
      {
        get { return mConnection.AllowedBoltGrades ; }
        set
        {
          if ( mConnection.AllowedBoltGrades == value )
            return ;

          mConnection.AllowedBoltGrades = value ;

          NotifyPropertiesChanged() ;
        }
      }

      [PropertyVisible( 7 )]
      public bool IsVisibleAllowedBoltGrades
      {
        get { return mConnection.IsActive( 7 ) ; }
      }

      /// <summary>
      /// The setter casts the chosen key, 0 to 2 from the list below, to TriangularLimitMethod as
      /// written.
      /// </summary>
      [PropertyAttribute( 8 , "LABEL_SCR_0000002A" , typeof( ENStrings ) , OrderIndex = 2 , Html = "NationalAnnexParameters" , IsLeading = true )]
      public int TriangularLimitCalculationMethod
      {
        get { return Convert.ToInt32( mConnection.TriangularLimitCalculationMethod ) ; }
        set
        {
          if ( (int) mConnection.TriangularLimitCalculationMethod == value )
            return ;

          mConnection.TriangularLimitCalculationMethod = (TriangularLimitMethod) value ;

          NotifyPropertiesChanged() ;
        }
      }

      [PropertyValues( 8 )]
      public DisplayedKeyValuePair<int>[] TriangularLimitCalculationMethodList
      {
        get
        {
          return
            new DisplayedKeyValuePair<int>[]{
              new DisplayedKeyValuePair<int>( 0, ENStrings.DROPDOWN_SCR_0000000D ),
              new DisplayedKeyValuePair<int>( 1, ENStrings.DROPDOWN_SCR_0000000E ), 
              new DisplayedKeyValuePair<int>( 2, ENStrings.DROPDOWN_SCR_0000000F )
 
            } ;
        }
      }

      [PropertyVisible( 8 )]
      public bool IsVisibleTriangularLimitCalculationMethod
      {
        get { return mConnection.IsActive( 8 ) ; }
      }

      /// <summary>
      /// Doubles are compared exactly. A change in the last digit counts as a change and notifies,
      /// while assigning the same value does nothing.
      /// </summary>
      [PropertyAttribute( 9 , "LABEL_SCR_0000002B" , typeof( ENStrings ) , OrderIndex = 3 , Html = "NationalAnnexParameters" , IsLeading = true )]
      public double BoltPreloadReductionFactor
      {
        get { return mConnection.BoltPreloadReductionFactor ; }
        set
        {
          if ( mConnection.BoltPreloadReductionFactor == value )
            return ;

          mConnection.BoltPreloadReductionFactor = value ;

          NotifyPropertiesChanged() ;
        }
      }

      [PropertyVisible( 9 )]
      public bool IsVisibleBoltPreloadReductionFactor
      {
        get { return mConnection.IsActive( 9 ) ; }
      }

      /// <summary>
      /// Same string pattern as NationalAnnexDescription: the connection is only written when the
      /// text differs.
      /// </summary>
      [PropertyAttribute( 10 , "LABEL_SCR_0000002C" , typeof( ENStrings ) , OrderIndex = 4 , Html = "NationalAnnexParameters" , IsLeading = true )]
      public string BucklingCurveLimits
      {
        get { return mConnection.BucklingCurveLimits ; }
        set
        {
          if ( mConnection.BucklingCurveLimits == value )
            return ;

          mConnection.BucklingCurveLimits = value ;

          NotifyPropertiesChanged() ;
        }
      }

      [PropertyVisible( 10 )]
      public bool IsVisibleBucklingCurveLimits
      {
        get { return mConnection.IsActive( 10 ) ; }
      }

      /// <summary>
      /// Uses the same exact-compare pattern as BoltPreloadReductionFactor. It carries OrderIndex
      /// 5, the end of the first PropertyGroup range of 0 to 5.
      /// </summary>
      [PropertyAttribute( 11 , "LABEL_SCR_0000002D" , typeof( ENStrings ) , OrderIndex = 5 , Html = "NationalAnnexParameters" , IsLeading = true )]
      public double AlphaCCFactor
      {
        get { return mConnection.AlphaCCFactor ; }
        set
        {
          if ( mConnection.AlphaCCFactor == value )
            return ;

          mConnection.AlphaCCFactor = value ;

          NotifyPropertiesChanged() ;
        }
      }

      #endregion National Annex parameters
    }

    #endregion INNER CLASSES

  }
}
