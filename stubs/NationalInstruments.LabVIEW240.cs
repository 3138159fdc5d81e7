// Stand-in for the host program's runtime assembly NationalInstruments.LabVIEW240.dll:
// an assembly of that name and nothing more, since the code calls none of its members.
