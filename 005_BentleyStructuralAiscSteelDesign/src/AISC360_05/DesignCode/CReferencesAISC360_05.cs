namespace Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode
{
   /// <summary>
   /// A converter that can turn reference ID's to strings.
   /// </summary>
   public class CReferencesAISC360_05 : SteelDesign.IReferenceConverter
   {
      #region IReferenceConverter Members

      /// <summary>
      /// Maps a calculation reference ID to the clause label printed in results. IDs are grouped by
      /// hundreds: 1xx Table B4.1, 2xx C, 3xx D, 4xx E, 5xx F, 6xx G, 7xx H, and 8xx MBMA and DG9.
      /// The method is virtual so a later edition can relabel or add IDs.
      /// </summary>
      public virtual string ToString(int ReferenceID)
      {
         // Several IDs share one label, for example 403/445, 420/444, 612/618/619/620, 606/621,
         // 713/731, 804/816 and 802/819/820. A label therefore cannot be mapped back to a single
         // ID.
         switch (ReferenceID)
         {
            case 100: return "T. B4.1";
            case 101: return "Sec. B4";
            case 102: return "T.B4.1-1";
            case 103: return "T.B4.1-2";
            case 104: return "T.B4.1-3";
            case 105: return "T.B4.1-4";
            case 106: return "T.B4.1-5";
            case 107: return "T.B4.1-6";
            case 108: return "T.B4.1-7";
            case 109: return "T.B4.1-8";
            case 110: return "T.B4.1-9";
            case 111: return "T.B4.1-10";
            case 112: return "T.B4.1-11";
            case 113: return "T.B4.1-12";
            case 114: return "T.B4.1-13";
            case 115: return "T.B4.1-14";
            case 116: return "T.B4.1-15a";
            case 117: return "T.B4.1-15b";
            //-------------------------------Formulae C -------------------------------
            case 200: return "Eq. C2-1a";
            case 201: return "Eq. C2-1b";
            case 202: return "Eq. C2-2";
            case 203: return "Eq. C2-3";
            case 204: return "Eq. C2-4";
            case 205: return "Eq. C2-5";
            case 206: return "Eq. C2-6a";
            case 207: return "Eq. C2-6b";
            case 208: return "Eq. Sec. C2.1b";
            //-------------------------------Formulae D -------------------------------
            case 300: return "Eq. Sec. D2";
            case 301: return "Eq. D2-1";
            case 302: return "Sec. D1";
            case 303: return "Eq. D2-2";
            //-------------------------------Formulae E -------------------------------
            case 440: return "Sec. E1";
            case 400: return "Eq. E3-1";
            case 401: return "Eq. E3-2";
            case 402: return "Eq. E3-3";
            case 403: return "Eq. E3-4";
            case 445: return "Eq. E3-4";
            case 442: return "Sec. E4";
            case 404: return "Eq. E4-1";
            case 405: return "Eq. E4-2";
            case 406: return "Eq. E4-3";
            case 407: return "Eq. E4-4";
            case 408: return "Eq. E4-5";
            case 409: return "Eq. E4-6";
            case 410: return "Eq. E4-7";
            case 411: return "Eq. E4-8";
            case 412: return "Eq. E4-9";
            case 413: return "Eq. E4-10";
            case 414: return "Eq. E4-11";
            case 415: return "Eq. E5-1";
            case 416: return "Eq. E5-2";
            case 417: return "Eq. E5-3";
            case 418: return "Eq. E5-4";
            case 419: return "Eq. E6-1";
            case 420: return "Eq. E6-2";
            case 444: return "Eq. E6-2";
            case 441: return "Sec. E7";
            case 421: return "Eq. E7-1";
            case 422: return "Eq. E7-2";
            case 423: return "Eq. E7-3";
            case 424: return "Eq. E7-4";
            case 425: return "Eq. E7-5";
            case 426: return "Eq. E7-6";
            case 427: return "Eq. E7-7";
            case 428: return "Eq. E7-8";
            case 429: return "Eq. E7-9";
            case 430: return "Eq. E7-10";
            case 431: return "Eq. E7-11";
            case 432: return "Eq. E7-12";
            case 433: return "Eq. E7-13";
            case 434: return "Eq. E7-14";
            case 435: return "Eq. E7-15";
            case 436: return "Eq. E7-16";
            case 437: return "Eq. E7-17";
            case 438: return "Eq. E7-18";
            case 439: return "Eq. E7-19";
            //-------------------------------Formulae F -------------------------------
            case 500: return "Eq. F1-1";
            case 501: return "Eq. F2-1";
            case 502: return "Eq. F2-2";
            case 503: return "Eq. F2-3";
            case 504: return "Eq. F2-4";
            case 505: return "Eq. F2-5";
            case 506: return "Eq. F2-6";
            case 507: return "Eq. F2-7";
            case 508: return "Eq. F2-8a";
            case 509: return "Eq. F2-8b";
            case 510: return "Eq. F3-1";
            case 511: return "Eq. F3-2";
            case 512: return "Eq. F4-1";
            case 513: return "Eq. F4-2";
            case 514: return "Eq. F4-3";
            case 515: return "Eq. F4-4";
            case 516: return "Eq. F4-5";
            case 517: return "Eq. F4-6a";
            case 518: return "Eq. F4-6b";
            case 519: return "Eq. F4-7";
            case 520: return "Eq. F4-8";
            case 521: return "Eq. F4-9a";
            case 522: return "Eq. F4-9b";
            case 523: return "Eq. F4-10";
            case 524: return "Eq. F4-11";
            case 525: return "Eq. F4-12";
            case 526: return "Eq. F4-13";
            case 527: return "Eq. F4-14";
            case 528: return "Eq. F4-15a";
            case 529: return "Eq. F4-15b";
            case 530: return "Eq. F5-1";
            case 531: return "Eq. F5-2";
            case 532: return "Eq. F5-3";
            case 533: return "Eq. F5-4";
            case 534: return "Eq. F5-5";
            case 535: return "Eq. F5-6";
            case 536: return "Eq. F5-7";
            case 537: return "Eq. F5-8";
            case 538: return "Eq. F5-9";
            case 539: return "Eq. F5-10";
            case 540: return "Eq. F6-1";
            case 541: return "Eq. F6-2";
            case 542: return "Eq. F6-3";
            case 543: return "Eq. F6-4";
            case 544: return "Eq. F7-1";
            case 545: return "Eq. F7-2";
            case 546: return "Eq. F7-3";
            case 547: return "Eq. F7-4";
            case 548: return "Eq. F7-5";
            case 549: return "Eq. F8-1";
            case 550: return "Eq. F8-2";
            case 551: return "Eq. F8-3";
            case 552: return "Eq. F8-4";
            case 553: return "Eq. F9-1";
            case 554: return "Eq. F9-2";
            case 555: return "Eq. F9-3";
            case 556: return "Eq. F9-4";
            case 557: return "Eq. F9-5";
            case 558: return "Eq. F9-6";
            case 559: return "Eq. F9-7";
            case 560: return "Eq. F9-8";
            case 561: return "Eq. F10-1";
            case 562: return "Eq. F10-2";
            case 563: return "Eq. F10-3";
            case 564: return "Eq. F10-4a";
            case 565: return "Eq. F10-4b";
            case 566: return "Eq. F10-5";
            case 567: return "Eq. F10-6";
            case 568: return "Eq. F10-7";
            case 569: return "Eq. F10-8";
            case 570: return "Eq. F10-9";
            case 571: return "Eq. F11-1";
            case 572: return "Eq. F11-2";
            case 573: return "Eq. F11-3";
            case 574: return "Eq. F11-4";
            case 575: return "Eq. F12-1";
            case 576: return "Eq. F12-2";
            case 577: return "Eq. F12-3";
            case 578: return "Eq. F12-4";
            case 579: return "Sec. F1";
            case 580: return "Sec. F10.1";
            case 581: return "Sec. F10.2";
            case 582: return "Sec. F10.2(i)";
            case 583: return "Sec. F10.2(ii)";
            case 584: return "Sec. F10.3";
            case 585: return "Eq. C-F9-1";
            case 586: return "Sec. F4.2";
            case 587: return "Galambos(1998) Eq. 5.9";
            case 588: return "Galambos(1998) Eq. 5.10";
            case 589: return "Galambos(1968) Eq. 3.53";

            //-------------------------------Formulae G -------------------------------                                
            case 600: return "Eq. G2-1";
            case 601: return "Eq. G2-2";
            case 602: return "Eq. G2-3";
            case 603: return "Eq. G2-4";
            case 604: return "Eq. G2-5";
            case 605: return "Eq. G3-1";
            case 606: return "Eq. G3-2";
            case 607: return "Eq. G6-1";
            case 608: return "Eq. G6-2a";
            case 609: return "Eq. G6-2b";
            case 610: return "Sec. G2";
            case 611: return "Sec. G2.1(a)";
            case 612: return "Sec. G2.1(b)";
            case 613: return "Sec. G2.2";
            case 614: return "Sec. G4";
            case 615: return "Sec. G5";
            case 616: return "Sec. G6";
            case 617: return "Sec. G7";
            case 618: return "Sec. G2.1(b)";
            case 619: return "Sec. G2.1(b)";
            case 620: return "Sec. G2.1(b)";
            case 621: return "Eq. G3-2";
            case 622: return "Sec. G1";

            //-------------------------------Formulae H -------------------------------
            
            case 700: return "Eq. H1-1a";
            case 701: return "Eq. H1-1b";
            case 702: return "Eq. H1-2";
            case 703: return "Eq. H2-1";
            case 704: return "Eq. H3-1";
            case 705: return "Eq. H3-2a";
            case 706: return "Eq. H3-2b";
            case 707: return "Eq. H3-3";
            case 708: return "Eq. H3-4";
            case 709: return "Eq. H3-5";
            case 710: return "Eq. H3-6";
            case 711: return "Eq. H3-7";
            case 712: return "Eq. H3-8";
            case 713: return "Sec. H3.1";
            case 714: return "DG9 T3.1";
            case 715: return "DG9 T4.1";
            case 716: return "DG9 Sec. 4.5";
            case 717: return "DG9 Sec. 4.6";
            case 718: return "McNulty Sec.2.2";
            case 719: return "McNulty Sec.2.3";
            case 720: return "McNulty Ex.3.2";
            case 730: return "Sec. H3";
            case 731: return "Sec. H3.1";
            // -------------------------- MBMA -----------------
            case 800: return "MBMA Eq. 5.4-1";
            case 801: return "MBMA Eq. 5.4-13";
            case 802: return "MBMA Sec. 5.4-3b";
            case 803: return "MBMA Eq. 4.5-4";
            case 804: return "MBMA Sec. 5.3";
            case 805: return "MBMA Eq. 5.3-11";
            case 806: return "MBMA Eq. 5.3-12";
            case 807: return "MBMA Eq. 5.3-14";
            case 808: return "MBMA Eq. 5.3-15";
            case 809: return "MBMA Eq. 5.3-22";
            case 810: return "MBMA Eq. 5.6-6";
            case 812: return "MBMA Eq. 5.6-8";
            case 813: return "MBMA Eq. 5.6-9";
            case 814: return "MBMA Eq. 5.6-10"; 
            case 815: return "MBMA Eq. 5.6-11"; 
            case 816: return "MBMA Sec. 5.3";
            case 817: return "MBMA Sec. 5.4.1";
            case 818: return "MBMA Sec. 5.4.5";
            case 819: return "MBMA Sec. 5.4-3b";
            case 820: return "MBMA Sec. 5.4-3b";
            case 821: return "MBMA Eq. 5.4-19";
            case 822: return "MBMA Eq. 5.4-20";
            case 823: return "MBMA Eq. 5.4-21";
            case 824: return "DG9 Eq. 2.5";
            case 825: return "DG9 Eq. 4.1";
            case 826: return "DG9 Eq. 4.6";
            case 827: return "DG9 Eq. 4.5 & 4.7";
            case 828: return "DG9 Eq. 4.9a";
            case 829: return "DG9 Eq. 4.2a";
            case 830: return "DG9 Eq. 4.3a";
            case 831: return "DG9 Eq. 3.7";
            case 832: return "DG9 Eq. 3.8";
            case 833: return "DG9 Eq. 3.13";
            case 834: return "DG9 Eq. 3.14";
            case 835: return "DG9 Eq. 3.15";
            case 836: return "DG9 Eq. 3.16";
            case 837: return "DG9 Eq. 3.17";
            case 838: return "DG9 Eq. 4.12";
            case 839: return "DG9 Eq. 4.13";
            case 840: return "DG9 Eq. 4.17";
            case 841: return "DG9 Eq. 4.18";
            // --------------------------- AISC 341-05 ------------
            case 341051: return "Sec. 9.8";
            case 341052: return "Sec. 10.8";
            case 341053: return "Sec. 11.8";
            case 341054: return "Eq. A-6-1";
            case 341055: return "Eq. A-6-2";
            case 341056: return "Eq. A-6-3";
            case 341057: return "Eq. A-6-4";
            case 341058: return "Eq. A-6-5";
            case 341059: return "Eq. A-6-6";
            case 3410510: return "Eq. A-6-7";
            case 3410511: return "Eq. A-6-8";
            // Unlisted IDs never throw; the caller gets an empty label.
            default:
               {
                  return "";
               }
         }
      }

      #endregion
   }
}
